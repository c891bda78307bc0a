namespace QuickSenseConfigWizard
{
    /// <summary>
    /// Peripherals may hold unused null slots past the last added entry; only the first PeriphPos
    /// entries are filled by AddPeriph.
    /// </summary>
    public class Pin
    {
        // pin number
        public int PinNum;
        // port number
        public int PortNum;
        // port pin number
        public int PortPin;
        // What peripherals are on this port/pin
        public string[] Peripherals;
        // current position in Peripherals array
        private int PeriphPos;

        // Constructor from all needed info
        public Pin(int thepin, int theport, int theportpin, string[] periphs)
        {
            PinNum = thepin;
            PortNum = theport;
            PortPin = theportpin;
            // PeriphPos starts at 0, so later AddPeriph calls overwrite the supplied entries; an
            // empty array makes the first AddPeriph throw.
            Peripherals = periphs;

            PeriphPos = 0;
        }
        // Constructor without peripherals known yet
        public Pin(int thepin, int theport, int theportpin)
        {
            PinNum = thepin;
            PortNum = theport;
            PortPin = theportpin;
            Peripherals = new string[10];

            PeriphPos = 0;
        }

        // Default constructor
        public Pin()
        {
            PinNum = 0;
            PortNum = 0;
            PortPin = 0;
            Peripherals = new string[10];

            PeriphPos = 0;
        }

        // Add a peripheral to this pin
        public void AddPeriph(string periph)
        {
            // add to the list
            Peripherals[PeriphPos] = periph;
            PeriphPos++;

            // If more needed, grow the array
            if (PeriphPos == Peripherals.Length)
            {
                string[] temparray = new string[Peripherals.Length * 2];
                for (int i = 0; i < Peripherals.Length; i++)
                    temparray[i] = Peripherals[i];
                Peripherals = temparray;
            }
        }
    }
}
