/*
 * Builds a control name and strips a unit from a value text, then wraps a control's info in a
 * reply, writes that reply through a DataContractSerializer into a memory stream and reads it
 * back, and prints the fields that come out. Last, it hands the read value to a handler together
 * with the set-control-value message id.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.Serialization;

using ATV71SketchviewCommon;

namespace Example
{
    /// <summary>
    /// Uses the library as the sketch view and the drive logic do, and prints each result.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        public static void Main()
        {
            // Per the tests, set 2 with "AD5" gives "s205SketchviewUserControl".
            string controlName = Utilities.BuildSxyzControlName(ParameterSet.Set2, "AD5");
            Console.WriteLine("Control name: {0}", controlName);
            // The text from the first space on is dropped, so "50 Hz" prints as 50.
            Console.WriteLine("Value without unit: {0}", Utilities.GetValueWithoutUnit("50 Hz"));

            // The drive logic replies with the control's info; the view reads it back.
            SketchviewControlInfo sent = new SketchviewControlInfo
            {
                Id = controlName,
                ParameterCode = "FREQ",
                LongLabel = "Rated motor frequency",
                ValueControlType = ValueControlType.Combobox,
                EnumItems = new Collection<string> { "50 Hz", "60 Hz" },
                ValueControlEnabled = true,
                Value = "50 Hz",
            };
            PerformActionRspExt reply = new PerformActionRspExt("SketchviewPanel");
            reply.Result = sent;

            // SketchviewControlInfo is passed as a known type so the serializer can write and read
            // the result as that type, which the cast of the received result relies on.
            DataContractSerializer serializer = new DataContractSerializer(typeof(PerformActionRspExt), new Type[] { typeof(SketchviewControlInfo) });
            PerformActionRspExt received;
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, reply);
                // Rewinds to the start of the written data, since reading from the end of the
                // stream would find nothing to read.
                stream.Position = 0;
                received = (PerformActionRspExt)serializer.ReadObject(stream);
            }

            SketchviewControlInfo info = (SketchviewControlInfo)received.Result;
            Console.WriteLine("Panel id: {0}", received.PanelId);
            Console.WriteLine("Result: {0}, {1}, {2}, {3}, [{4}], enabled {5}, value {6}", info.Id, info.ParameterCode, info.LongLabel, info.ValueControlType, string.Join(", ", info.EnumItems), info.ValueControlEnabled, info.Value);
            Console.WriteLine("Enum items equal: {0}", Utilities.AreEnumItemsEqual(sent.EnumItems, info.EnumItems));

            // Value carries the message id and Value2 the control's value; the handler is called
            // directly here rather than through an event.
            EventHandler<EventArgs<string, object>> controlValueChanged = (sender, e) => Console.WriteLine("Event {0}: {1}", e.Value, e.Value2);
            controlValueChanged(null, new EventArgs<string, object>(MessageIds.Event.SetControlValue, info.Value));
        }
    }
}
