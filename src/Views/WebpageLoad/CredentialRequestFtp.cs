using System.Windows.Forms;

namespace PridaVia.Views.WebpageLoad
{
    /// <summary>
    /// Asks for the unit's FTP login. LoadWebpage creates it but never shows it.
    /// </summary>
    public class CredentialRequestFtp : Form
    {
    }
}
