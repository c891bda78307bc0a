/*
 * Holds one sensing channel's settings as display text plus three threshold numbers. Either
 * constructor turns numeric method, mode and detection codes into text labels. ChannelDataAdapter
 * collects these rows in a BindingList so bound controls can show them. Any code that matches no
 * case keeps the field's default label.
 */
using System;
using System.ComponentModel;

namespace QuickSenseConfigWizard
{
    public class ChannelData
    {
        public bool Si1120_Channel;

        /// <summary>
        /// These defaults stay in place whenever a constructor meets a code it does not map. For
        /// example, method 1 with mode 1 keeps "Finger Button", because the IR branch only handles
        /// modes 0, 2 and 3.
        /// </summary>
        private string _channel = "P0.0";
        private string _sensingMethod = "CS0";
        private string _modeSpecific = "Finger Button";
        private string _thresholdDetection = "Modifiable";
        private ushort _activeThreshold = 255;
        private ushort _inactiveThreshold = 255;
        private ushort _refBaseline = 255;

        public ChannelData()
        { 
        }

        /// <summary>
        /// Builds a row from raw codes. Here low becomes InactiveThreshold, high becomes
        /// ActiveThreshold and bl becomes RefBaseline. Convert.ToUInt16 throws OverflowException
        /// for any value below 0 or above 65535.
        /// </summary>
        public ChannelData(string chnl, Int16 method, Int16 mode, Int16 detect, int low, int high, int bl)
        {
            _channel = chnl;
            
            switch (method)
            {
                case 0:
                    _sensingMethod = "CS0";
                    // For CS0, every mode other than 0 counts as proximity, so both 1 and 5 give
                    // "Proximity Sensor".
                    if (mode == 0)
                        _modeSpecific = "Finger Sensor";
                    else
                        _modeSpecific = "Proximity Sensor";
                    break;
                case 1:
                    _sensingMethod = "IR";
                    if (mode == 0)
                        _modeSpecific = "High Power";
                    else if (mode == 2)
                        _modeSpecific = "Low Power";
                    else if (mode == 3)
                        _modeSpecific = "Low Power High Reflectance";
                    break;
                case 2:
                    _sensingMethod = "Touch Screen";
                    // Touch Screen reverses the mode order used by the other methods: 1 means
                    // column and 0 means row. Any other mode keeps the default label.
                    if (mode == 1)
                        _modeSpecific = "Column";
                    else if (mode == 0)
                        _modeSpecific = "Row";
                    break;
            }

            // A detect code outside 0 to 2 leaves the default "Modifiable", so it looks the same
            // as code 2.
            switch (detect)
            {
                case 0:
                    _thresholdDetection = "Disabled";
                    break;
                case 1:
                    _thresholdDetection = "Not Modifiable";
                    break;
                case 2:
                    _thresholdDetection = "Modifiable";
                    break;
            }

            InactiveThreshold = Convert.ToUInt16(low);
            ActiveThreshold = Convert.ToUInt16(high);
            RefBaseline = Convert.ToUInt16(bl);
        }

        /// <summary>
        /// Builds the channel name from the pin's port and pin numbers. For example, port 1 and pin
        /// 3 give "P1.3".
        /// </summary>
        public ChannelData(PortPin cur_pin)
        {
            _channel = "P" + cur_pin._Port + "." + cur_pin._PortPin;

            switch (cur_pin.SelectedMethod)
            {
                case 0:
                    _sensingMethod = "CS0";
                    if (cur_pin.ModeSpecific == 0)
                        _modeSpecific = "Finger Sensor";
                    else
                        _modeSpecific = "Proximity Sensor";
                    break;
                case 1:
                    _sensingMethod = "IR";
                    if (cur_pin.ModeSpecific == 0)
                        _modeSpecific = "High Power";
                    else if (cur_pin.ModeSpecific == 2)
                        _modeSpecific = "Low Power";
                    else if (cur_pin.ModeSpecific == 3)
                        _modeSpecific = "Low Power High Reflectance";
                    break;
                case 2:
                    _sensingMethod = "Touch Screen";
                    if (cur_pin.ModeSpecific == 1)
                        _modeSpecific = "Column";
                    else if (cur_pin.ModeSpecific == 0)
                        _modeSpecific = "Row";
                    break;
            }

            switch (cur_pin.ThresholdDetection)
            {
                // Unlike the raw-code constructor, code 0 here is labelled "Disabled (Group)".
                case 0:
                    _thresholdDetection = "Disabled (Group)";
                    break;
                case 1:
                    _thresholdDetection = "Not Modifiable";
                    break;
                case 2:
                    _thresholdDetection = "Modifiable";
                    break;
            }

            // Thresholds and baseline are copied straight from the pin with no range conversion.
            InactiveThreshold = cur_pin.InactiveThreshold;
            ActiveThreshold = cur_pin.ActiveThreshold;
            RefBaseline = cur_pin.RefBaselineMagnitude;
        }

        public string Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        public ushort ActiveThreshold
        {
            get { return _activeThreshold; }
            set { _activeThreshold = value; }
        }

        public ushort InactiveThreshold
        {
            get { return _inactiveThreshold; }
            set { _inactiveThreshold = value; }
        }

        public string SensingMethod
        {
            get { return _sensingMethod; }
            set { _sensingMethod = value; }
        }

        public string ModeSpecific
        {
            get { return _modeSpecific; }
            set { _modeSpecific = value; }
        }

        public string ThresholdDetection
        {
            get { return _thresholdDetection; }
            set { _thresholdDetection = value; }
        }

        public ushort RefBaseline
        {
            get { return _refBaseline; }
            set { _refBaseline = value; }
        }
    }

    /// <summary>
    /// BindingList raises ListChanged when rows are added, removed or reset. This lets a bound grid
    /// refresh without extra code.
    /// </summary>
    public class ChannelDataAdapter : BindingList<ChannelData>
    {

    }
}
