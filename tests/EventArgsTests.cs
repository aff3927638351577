using System;

using Xunit;

namespace ATV71SketchviewCommon.Tests
{
    /// <summary>
    /// Tests the event payloads.
    /// </summary>
    public class EventArgsTests
    {
        /// <summary>
        /// A handler receives both values of the payload.
        /// </summary>
        [Fact]
        public void HandlerReceivesBothValues()
        {
            EventArgs<string, object> received = null;
            EventHandler<EventArgs<string, object>> handler = (sender, e) => received = e;

            handler(this, new EventArgs<string, object>(MessageIds.Event.SetControlValue, 50));

            Assert.Equal("SetControlValue", received.Value);
            Assert.Equal(50, received.Value2);
        }
    }
}
