/*
 * Tests the model classes without a window: Port filling its pin slots, Pin growing its peripheral
 * array, NDPad setting and clearing axis pins, and the slot constants of ProjectSettings. The
 * bounds of several indexes are pinned down by the exceptions thrown past them.
 */
using System;
using System.Linq;
using System.Reflection;
using QuickSenseConfigWizard;
using Xunit;

namespace ConfigWizard.Tests
{
    public class ModelTests
    {
        [Fact]
        public void AddPortPinActsOnlyOnCS0()
        {
            Port port = new Port(3);
            // AddPortPin returns the slot it filled, in order 0, 1, 2. Only a CS0 name sets
            // CS0_Enabled and takes the mux value at the same index, 13 for the second pin.
            Assert.Equal(0, port.AddPortPin(7, new[] { "CS0" }, new[] { 12 }));
            Assert.Equal(1, port.AddPortPin(8, new[] { "ADC", "CS0" }, new[] { 1, 13 }));
            Assert.Equal(2, port.AddPortPin(9, new[] { "ADC" }, new[] { 2 }));

            Assert.True(port.Pins[0].CS0_Enabled);
            Assert.Equal(12, port.Pins[0].CS0_Mux);
            Assert.Equal(13, port.Pins[1].CS0_Mux);
            Assert.False(port.Pins[2].CS0_Enabled);
            Assert.Equal(0, port.Pins[2].CS0_Mux);
            Assert.Equal(9, port.GetPortPin(2).PinNumber);
        }
    
        [Fact]
        public void DefaultPortHasEightPlaceholdersAndNoRoomPastNumPins()
        {
            // The parameterless Port holds 8 placeholder pins numbered -1. A Port for one pin
            // throws on its second add.
            Port port = new Port();
            Assert.Equal(8, port.Pins.Length);
            Assert.All(port.Pins, pp => Assert.Equal(-1, pp.PinNumber));

            Port small = new Port(1);
            small.AddPortPin(1, new string[0], new int[0]);
            Assert.Throws<IndexOutOfRangeException>(() => small.AddPortPin(2, new string[0], new int[0]));
        }

        [Fact]
        public void AddPeriphGrowsWhenFull()
        {
            // After ten adds the array is already 20 long. The eleventh lands at index 10 and slot
            // 11 stays null, so the unused tail holds nulls.
            Pin pin = new Pin(4, 1, 3);
            for (int i = 0; i < 10; i++)
                pin.AddPeriph("P" + i);
            Assert.Equal(20, pin.Peripherals.Length);
            pin.AddPeriph("P10");
            Assert.Equal(Enumerable.Range(0, 11).Select(i => "P" + i), pin.Peripherals.Take(11));
            Assert.Null(pin.Peripherals[11]);
        }

        [Fact]
        public void NDPadSetsAndClearsTheChosenAxis()
        {
            // The constructor gives X 2 slots, Y 1 and Z 3. SetPin and ClearPin touch only the
            // arrays of the chosen axis, so an unknown axis such as 7 changes nothing. A cleared
            // slot reads -1 for port and pin, untouched X slots stay 0, and an index past an
            // axis's count throws.
            NDPad pad = new NDPad(2, 1, 3);
            pad.SetPin(NDPad.Y, 0, 2, 5);
            pad.SetPin(NDPad.Z, 2, 1, 7);
            pad.SetPin(7, 0, 9, 9);
            Assert.Equal(new[] { 2, 5 }, new[] { pad.yPort[0], pad.yPin[0] });
            Assert.Equal(new[] { 1, 7 }, new[] { pad.zPort[2], pad.zPin[2] });
            Assert.Equal(new[] { 0, 0 }, pad.xPort);

            pad.ClearPin(NDPad.Z, 2);
            pad.ClearPin(7, 0);
            Assert.Equal(new[] { -1, -1 }, new[] { pad.zPort[2], pad.zPin[2] });
            Assert.Equal(2, pad.yPort[0]);
            Assert.Throws<IndexOutOfRangeException>(() => pad.SetPin(NDPad.X, 2, 0, 0));
            Assert.Throws<IndexOutOfRangeException>(() => pad.ClearPin(NDPad.Y, 1));
        }

        [Fact]
        public void ProjectSettingsSlotsAreUniqueAndContiguous()
        {
            // Collects every public constant except TOTAL_ITEMS. Sorted, the values must run
            // 0..n-1 with no gap or repeat, and n must equal both TOTAL_ITEMS and the length of
            // s_arrValues, so a new constant needs the next free slot and a larger count.
            int[] slots = typeof(ProjectSettings).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral && f.Name != "TOTAL_ITEMS").Select(f => (int)f.GetValue(null)).OrderBy(v => v).ToArray();
            Assert.Equal(Enumerable.Range(0, slots.Length), slots);
            Assert.Equal(ProjectSettings.TOTAL_ITEMS, slots.Length);
            Assert.Equal(ProjectSettings.TOTAL_ITEMS, ProjectSettings.s_arrValues.Length);
        }
    }
}
