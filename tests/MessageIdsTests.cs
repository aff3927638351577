using System;
using System.Reflection;

using Xunit;

namespace ATV71SketchviewCommon.Tests
{
    /// <summary>
    /// Tests the message names that the view and the drive logic match on.
    /// </summary>
    public class MessageIdsTests
    {
        /// <summary>
        /// Every message name, aliases included, equals the name of its own field.
        /// </summary>
        [Theory]
        [InlineData(typeof(MessageIds))]
        [InlineData(typeof(ATV61MessageIds))]
        public void NamesEqualTheirFields(Type messageIds)
        {
            foreach (Type group in messageIds.GetNestedTypes())
            {
                foreach (FieldInfo field in group.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    Assert.Equal(field.Name, field.GetRawConstantValue());
                }
            }
        }
    }
}
