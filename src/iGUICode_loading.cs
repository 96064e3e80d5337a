/*
 * Code-behind for an iGUI screen that holds widget references hidden from the Unity inspector, and
 * publishes itself through a static accessor once Awake has run.
 */
using UnityEngine;
using iGUI;


public class iGUICode_loading : MonoBehaviour
{
	[HideInInspector]
	public iGUILabel label5;
	[HideInInspector]
	public iGUIDropDownList dropDownList1;
	[HideInInspector]
	public iGUIButton button1;
	[HideInInspector]
	public iGUISwitch switch1;
	[HideInInspector]
	public iGUIWindow window1;
	[HideInInspector]
	public iGUIPanel panel2;
	[HideInInspector]
	public iGUIPanel panel1;
	[HideInInspector]
	public iGUISlidePanel slidePanel1;
	[HideInInspector]
	public iGUILabel label4;
	[HideInInspector]
	public iGUILabel label3;
	[HideInInspector]
	public iGUILabel label2;
	[HideInInspector]
	public iGUITextarea textarea1;
	[HideInInspector]
	public iGUILabel label1;
	[HideInInspector]
	public iGUIRoot root1;
	/// <summary>
	/// Shared across all instances; stays null until some instance's Awake runs, so getInstance
	/// returns null before then.
	/// </summary>
	private static iGUICode_loading instance;

	void Awake()
	{
		// Each Awake overwrites the field, so with several instances the last one awakened is
		// returned.
		instance = this;
	}

	// returns this script instance
	public static iGUICode_loading getInstance()
	{
		return instance;
	}



	public void textarea1_ValueChange(iGUITextarea caller)
	{
		
			
	}

	public void label1_MouseOver(iGUILabel caller)
	{
		
			
	}

	public void label3_MouseOver(iGUILabel caller)
	{
		
			
	}

	public void label4_MouseOver(iGUILabel caller)
	{
		
			
	}

	public void label5_MouseOver(iGUILabel caller)
	{
		
			
	}

	


	

}
