/*
 * Holds a fixed-size array of PortPin entries filled in order by AddPortPin, which uses PinPos as
 * the next free slot and returns the index it wrote.
 */
using System;

namespace QuickSenseConfigWizard
{
    public class Port
    {
        public int NumPins;
        public PortPin[] Pins;
        private int PinPos;
        public String PortID;


        public Port()
        {
            NumPins = 8;
            Pins = new PortPin[NumPins];
            PinPos = 0;
            PortID = "0";
            for (int j = 0; j < NumPins; j++) { Pins[j] = new PortPin(); }
        }
        public Port(int num)
        {
            NumPins = num;
            Pins = new PortPin[NumPins];
            PinPos = 0;
            // Unlike the default constructor, this leaves every slot null until AddPortPin fills
            // it.
            PortID = "0";
        }

        public int AddPortPin(short pin, String[] methods, int[] mux)
        {

            Pins[PinPos] = new PortPin(pin);
                for (short k = 0; k < methods.Length; k++)
                {
                    // methods and mux are read in step, and only "CS0" enables anything; e.g.
                    // methods {"A","CS0"} takes mux[1].
                    switch (methods[k])
                    {
                        case "CS0":
                            Pins[PinPos].CS0_Enabled = true;
                            Pins[PinPos].CS0_Mux = (short)mux[k];
                            break;
                    }
                }
            // After NumPins calls, the next call throws IndexOutOfRangeException.
            PinPos++;
            return PinPos - 1;
        }

        public PortPin GetPortPin(int PinNum)
        {
            return Pins[PinNum];
        }

    }
}
