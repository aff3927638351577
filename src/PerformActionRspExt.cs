using System;

using System.Runtime.Serialization;

using UIMessagesLibrary;
using UIMessagesLibrary.UISpecificMessages;

namespace ATV71SketchviewCommon
{
    /// <summary>
    /// PerformActionRsp extension
    /// </summary>
    [Serializable]
    public class PerformActionRspExt : PerformActionRsp
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerformActionRspExt"/> class.
        /// </summary>
        public PerformActionRspExt(string panelId)
            : base(panelId)
        {
            // No result until the handler sets one. A reply that is never filled in is serialized
            // with a null Result.
            this.Result = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PerformActionRspExt"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected PerformActionRspExt(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>The result.</value>
        public Object Result { get; set; }

        /// <summary>
        /// Builds the serializedd information.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        protected override void BuildSerializedSpecificData(SerializationInfo info, StreamingContext context)
        {
            // Stored under the key "Result", which must match the key read back during
            // deserialization. Any non-null Result must be of a serializable type, or serializing
            // the reply fails.
            info.AddValue("Result", this.Result);

            base.BuildSerializedSpecificData(info, context);
        }

        /// <summary>
        /// Deserializes the serialized information.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        protected override void UnbuildSerializedSpecificData(SerializationInfo info, StreamingContext context)
        {
            // Returns the stored object as it was written. Callers cast it to the type they
            // expect.
            this.Result = info.GetValue("Result", typeof(Object));

            base.UnbuildSerializedSpecificData(info, context);
        }
    }
}
