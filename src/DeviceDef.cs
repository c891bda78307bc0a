using System.Windows.Forms;
using System.Xml.Xsl;

namespace QuickSenseConfigWizard
{
    /// <summary>
    /// Plain record for one chip; nothing is checked, so any string may be null and any size zero
    /// until a caller sets it.
    /// </summary>
    public class DeviceDef
    {
        // device name
        public string m_sDeviceName;
        // base xml file
        public string m_sBaseXML;
        // family name
        public string m_sFamily;
        // package type name
        public string m_sPackage;
        // code memory size
        public int m_iCodeSize;
        // on-chip RAM size
        public int m_iRAMSize;
        // XDATA memory size
        public int m_iXDATASize;
        // page/segment size
        public int m_iPageSize;
    }
}
