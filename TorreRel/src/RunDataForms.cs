/*
 * Declares eleven Form subclasses with empty bodies, so each has only the default Form behavior.
 * None has controls, layout or handlers of its own, and showing one would open a blank window.
 */
namespace TorreRel
{
	//
	// Windows that RunData keeps a field for (RunData.pFrmXxx); nothing creates them.
	//
	public class frmMyAccountBrowse : System.Windows.Forms.Form
	{
	}

	public class frmSelfBrowse : System.Windows.Forms.Form
	{
	}

	public class frmChannelInfo : System.Windows.Forms.Form
	{
	}

	public class frmChat : System.Windows.Forms.Form
	{
	}

	public class frmLinkmanInfo : System.Windows.Forms.Form
	{
	}

	public class frmVideo : System.Windows.Forms.Form
	{
	}

	public class frmEmptyChannel : System.Windows.Forms.Form
	{
	}

	public class frmGames : System.Windows.Forms.Form
	{
	}

	public class frmBrowseYellow : System.Windows.Forms.Form
	{
	}

	public class frmBrowseStore : System.Windows.Forms.Form
	{
	}

	public class frmGameBrowse : System.Windows.Forms.Form
	{
	}
}
