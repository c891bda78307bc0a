using System;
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
    }
}
