using System.Collections.Generic;

namespace QuickSenseConfigWizard
{
    /// <summary>
    /// A peripheral as stored in PeriphDefs.xml, read with XmlSerializer.
    /// </summary>
    public class PeriphDef
    {
        public string Name;
        public string DevType;
        public List<PeriphPinDef> Pins = new List<PeriphPinDef>();
    }

    public class PeriphPinDef
    {
        public string Name;
        public string Description;
        // Peripheral.Priority_Req or Peripheral.Priority_Optional
        public string Priority;
        public string RequiredFeatures;
    }
}
