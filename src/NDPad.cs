/*
 * Keeps, per axis, parallel port and pin arrays sized at construction, plus min and max bounds
 * defaulting to -1 and 1. SetPin and ClearPin pick the axis by selector and write one index in
 * both arrays, pairing a port with a pin.
 */
namespace QuickSenseConfigWizard
{
    public class NDPad
    {
        /// <summary>
        /// Axis selectors for SetPin and ClearPin; any other value makes them do nothing.
        /// </summary>
        public const int X = 0;
        public const int Y = 1;
        public const int Z = 2;

        public int xmax = 1;
        public int xmin = -1;
        public int ymax = 1;
        public int ymin = -1;
        public int zmax = 1;
        public int zmin = -1;

        public int[] xPort;
        public int[] yPort;
        public int[] zPort;

        public int[] xPin;
        public int[] yPin;
        public int[] zPin;

        public NDPad(int numx, int numy, int numz)
        {
            xPort = new int[numx];
            yPort = new int[numy];
            zPort = new int[numz];

            xPin = new int[numx];
            yPin = new int[numy];
            zPin = new int[numz];
        }

        public void SetPin(int xyz, int loc, int port, int pin)
        {
            switch (xyz)
            {
                default:
                    break;
                case X:
                    // loc must be below the length given for this axis at construction, or the
                    // access throws IndexOutOfRangeException.
                    xPort[loc] = port;
                    xPin[loc] = pin;
                    break;
                case Y:
                    yPort[loc] = port;
                    yPin[loc] = pin;
                    break;
                case Z:
                    zPort[loc] = port;
                    zPin[loc] = pin;
                    break;
            }
       
        }

        public void ClearPin(int xyz, int loc)
        {
            switch (xyz)
            {
                default:
                    break;
                case X:
                    // -1 marks the slot unassigned; freshly built arrays hold 0 instead.
                    xPort[loc] = -1;
                    xPin[loc] = -1;
                    break;
                case Y:
                    yPort[loc] = -1;
                    yPin[loc] = -1;
                    break;
                case Z:
                    zPort[loc] = -1;
                    zPin[loc] = -1;
                    break;
            }
        }

    }
}
