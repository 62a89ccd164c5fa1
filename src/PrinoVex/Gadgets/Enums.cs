/*
 * Lists alert icon kinds, the button choices for prompts, and the supported file types, of which
 * PDF is currently the only one.
 */
namespace PrinoVex.Gadgets 
{
	//#####################################
	#region 'Global Enums for Added Module'
	//#####################################
    public enum IconType
    {
        ERROR,
        WARNING,
        INFORMATION,
        QUESTION
    }

    public enum Choice
    {
        YESNO,
        YES,
        NO,
        OK
    }

    public enum FileType
    {
	    PDF,
    }

	#endregion
}
