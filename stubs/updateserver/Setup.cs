// Stand-in for the installer that the update server offers, built by serve.sh to the name in
// QSVersionInfo.xml. It installs nothing: it says that it is the stand-in and which version it
// would install, read from the version file that serve.sh builds into it.
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

static class Setup
{
    static void Main()
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(Assembly.GetExecutingAssembly().GetManifestResourceStream("QSVersionInfo.xml"));
        MessageBox.Show("Stand-in installer: it would install version " +
            doc.SelectSingleNode("//Prog_Ver").InnerText + ".", "Setup");
    }
}
