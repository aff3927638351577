/*
 * Checks that a reply whose result is a control's info comes back whole after a
 * DataContractSerializer write and read through a memory stream, with the same id, control type
 * and enum items.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.Serialization;

using Xunit;

namespace ATV71SketchviewCommon.Tests
{
    /// <summary>
    /// Tests the reply that carries a result through serialization.
    /// </summary>
    public class PerformActionRspExtTests
    {
        /// <summary>
        /// A reply whose result is a control's info comes back whole.
        /// </summary>
        [Fact]
        public void ResultSurvivesDataContractSerialization()
        {
            SketchviewControlInfo sent = new SketchviewControlInfo
            {
                Id = "s205SketchviewUserControl",
                ValueControlType = ValueControlType.Combobox,
                EnumItems = new Collection<string> { "Off", "On" },
            };
            PerformActionRspExt reply = new PerformActionRspExt("Panel1");
            reply.Result = sent;
            // The result's type is given as a known type so the serializer can handle the result
            // as a SketchviewControlInfo.
            DataContractSerializer serializer = new DataContractSerializer(typeof(PerformActionRspExt), new Type[] { typeof(SketchviewControlInfo) });

            PerformActionRspExt received;
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, reply);
                // Rewinds so the read starts at the first written byte.
                stream.Position = 0;
                received = (PerformActionRspExt)serializer.ReadObject(stream);
            }

            // IsType fails unless the result is exactly SketchviewControlInfo, and returns it
            // already cast.
            SketchviewControlInfo info = Assert.IsType<SketchviewControlInfo>(received.Result);
            Assert.Equal(sent.Id, info.Id);
            Assert.Equal(ValueControlType.Combobox, info.ValueControlType);
            // The items must match in the same order, so a reordered list would fail this check.
            Assert.True(Utilities.AreEnumItemsEqual(sent.EnumItems, info.EnumItems));
        }
    }
}
