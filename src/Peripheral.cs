using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuickSenseConfigWizard
{
    /// <summary>
    /// This Class is used the create the Peripherals which are created by the user
    /// </summary>
    public class Peripheral : ICloneable
    {
        public string Periph_Name;//name of peripheral
        /// <summary>
        /// Periph_Priority entries are expected to hold one of these two strings.
        /// </summary>
        public const string Priority_Req = "Required";//priority of pins
        public const string Priority_Optional = "Optional";

        //List of Pin Ports
        public List<int> Port = new List<int>();

        //List of Port Pins
        public List<int> Port_Pin = new List<int>();

        //List of Pin Names
        public List<string> Pin_Name = new List<string>();
        //List of Pin Description
        public List<string> Pin_Description = new List<string>();
        //List of Pin Features
        public List<string> Feature_Needed = new List<string>();
        //List of Pin Priority
        public List<string> Periph_Priority = new List<string>();
        /// <summary>
        /// -1 means no pin is selected.
        /// </summary>
        public int SelectedIndex = -1;

        #region Proximity specific propoerties
        // proximity and IR LED photodiodes channels. For Si1120 boards the si1120_ALS_Channel is not used
        public bool Si1120_ALS_Channel;
        public bool Si1120_Prox_Channel;
        public int Si1120_TD;
        public int Si1120_IR_Mode;        // variables for IR settings
        /// <summary>
        /// Thresholds start at 255 and the baseline magnitude at 65535, the largest values of one
        /// and two unsigned bytes.
        /// </summary>
        public int Si1120_SP_UpperTHold = 255;
        public int Si1120_SP_LowerTHold = 255;
        public int Si1120_SP_RefBLMag = 65535;
        #endregion

        /// <summary>
        /// Stays "NOT_SET" unless built from a PeriphDef, which supplies DevType.
        /// </summary>
        public string Periph_Type = "NOT_SET";

        #region Si114X ALS/Proximity/Gesture Specific Properties

        public bool Si114x_OperatingModeAutonomous = true;         // Autonomous or forced channel mode
        public bool Si114x_AutoConfigureSaturation = true;         // If the sensor should configure and autorange the saturation setting
        /// <summary>
        /// 0x5A is the default I2C address for the sensor.
        /// </summary>
        public int Si114x_I2C_Address = 0x5A;                        // I2C address of the sensor

        public List<int> Si114x_LED_MinCurrent = new List<int>();                // LED minimum current
        public List<int> Si114x_LED_MaxCurrent = new List<int>(); 
        public int Si1140ALS_Channels;                           //Number of LEDs used for ambient light sensing
        public int Si1140Prox_Channels;                          //Number of LEDs used for proximity

        //Backup Config values
        public int Si114x_LED1_MinCurrent;                        // LED minimum current
        public int Si114x_LED2_MinCurrent;                        // LED minimum current
        public int Si114x_LED3_MinCurrent;                        // LED minimum current
        //Max Currents
        public int Si114x_LED1_MaxCurrent = 1;                        // LED maximum current
        public int Si114x_LED2_MaxCurrent = 1;                        // LED maximum current
        public int Si114x_LED3_MaxCurrent = 1;                        // LED maximum current
        #endregion
        /// <summary>
        /// Constructor function for Peripheral Name
        /// </summary>
        public Peripheral()
        {
            Periph_Name = "New_Periph";
        }
        /// <summary>
        /// Constructor function for Peripheral
        /// </summary>
        /// <param name="peripheral"></param>
        public Peripheral(string peripheral)
        {
            Periph_Name = peripheral;
        }
        /// <summary>
        /// Constructor for Peripheral from PeriphDef tag
        /// </summary>
        /// <param name="p"></param>
        public Peripheral(PeriphDef p)
        {
            // Name and type are copied straight from the definition without checks.
            Periph_Name = p.Name;
            Periph_Type = p.DevType;
            // The six pin lists are parallel: index i in each describes the same pin, so every add
            // here must touch all six to keep their counts equal.
            foreach (PeriphPinDef pin in p.Pins)
            {
                Pin_Description.Add(pin.Description);
                Pin_Name.Add(pin.Name);
                Periph_Priority.Add(pin.Priority);
                Feature_Needed.Add(pin.RequiredFeatures);
                // A port and pin of -1 mark a pin that has not been assigned yet; the stored
                // definition carries no port mapping.
                Port.Add(-1);
                Port_Pin.Add(-1);
            }

        }

        /// <summary>
        /// Used to add pin values
        /// </summary>
        /// <param name="name"></param>
        /// <param name="p"></param>
        /// <param name="p_p"></param>
        /// <param name="priority"></param>
        /// <param name="feature"></param>
        /// <param name="description"></param>
        public void AddPin(string name, int p, int p_p, string priority, string feature, string description)
        {
            // Appends to all six parallel lists in one call so a pin's name, port, priority,
            // feature and description stay at the same index.
            Pin_Name.Add(name);
            Port.Add(p);
            Port_Pin.Add(p_p);
            Periph_Priority.Add(priority);
            Feature_Needed.Add(feature);
            Pin_Description.Add(description);
        }
        /// <summary>
        /// Clone function to copy the data
        /// </summary>
        /// <returns></returns>
        public Object Clone()
        {
            // MemberwiseClone is shallow: the copy shares every List (Port, Port_Pin, Pin_Name and
            // the LED current lists) with this instance, so adding or removing a pin on either
            // object changes both.
            return this.MemberwiseClone();
        }
        
    }
}
