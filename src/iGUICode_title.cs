using iGUI;
using UnityEngine;

// iGUI C# controller code file
// Code-behind class implementation for Root: 'title'

public class iGUICode_title : MonoBehaviour
{

	[HideInInspector]
	public iGUILabel label1;
	[HideInInspector]
	public iGUIButton button1;
	[HideInInspector]
	public iGUIRoot root1;
	private static iGUICode_title instance;
	
	void Awake()
	{
		// The last instance to wake wins; getInstance stays null before Awake.
		instance = this; 
	}
	
	// returns this script instance
	public static iGUICode_title getInstance()
	{
		return instance;	
	}




	public void button1_Click(iGUIButton caller)
	{
			// Loads the scene at build index 1, so the scene order in build settings decides what
			// opens next.
			Application.LoadLevel(1);
	}


	

}
