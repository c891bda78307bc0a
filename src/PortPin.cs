namespace QuickSenseConfigWizard
{
    /// <summary>
    /// What a pin is used for; I_OFF is a free pin.
    /// </summary>
    public enum PIN_FUNCTION
    {
        I_OFF,
        I_UI,
        I_PERI,
        I_LED,
        I_PS,
        I_COM
    }

    public enum PIN_LED_ACTIVE
    {
        I_LOW,
        I_HIGH
    }

    public enum PIN_LED_BIND_EVENT
    {
        I_ACTIVE,
        I_INACTIVE
    }

    /// <summary>
    /// Integer codes, not an enum: SelectedMethod is switched on both by these names and by the
    /// literals 0, 1 and 2.
    /// </summary>
    public static class PIN_SELECTED_METHOD
    {
        public const int I_BUTTON = 0;
        public const int I_IR = 1;
    }

    /// <summary>
    /// One pin of a port, with what it has been assigned to.
    /// </summary>
    public class PortPin
    {
        // package pin number; -1 marks a grid cell with no real pin
        public short PinNumber = -1;
        // row of the port in ThePorts and slot in that port
        public int _Port;
        public int _PortPin;
        public PIN_FUNCTION AssignedFunction = PIN_FUNCTION.I_OFF;

        // sensing channel settings (I_UI)
        public int SelectedMethod;
        public int ModeSpecific;
        public int ThresholdDetection;
        public ushort InactiveThreshold;
        public ushort ActiveThreshold;
        public ushort RefBaselineMagnitude;

        // index into ThePeriphs and into that peripheral's pins (I_PERI)
        public int Periph;
        public int Periph_Pin;

        // LED output settings (I_LED)
        public int LED_Active;
        public int LED_Bind_Event;

        public bool CS0_Enabled;
        public short CS0_Mux;

        public PortPin()
        {
        }

        public PortPin(short pin)
        {
            PinNumber = pin;
        }
    }
}
