// Stand-in for the iGUI runtime, not iGUI itself: the element types that the screens' code-behind
// holds. Nothing in src/ calls a member of them.
namespace iGUI {
	public class iGUIRoot { }
	public class iGUILabel { }
	public class iGUIButton { }
	public class iGUIDropDownList { }
	public class iGUISwitch { }
	public class iGUIWindow { }
	public class iGUIPanel { }
	public class iGUISlidePanel { }
	public class iGUITextarea { }
}
