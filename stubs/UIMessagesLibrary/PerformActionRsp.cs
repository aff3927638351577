// Stand-in for the host application's messaging library (UIMessagesLibrary), which can't be had
// here. It holds only what PerformActionRspExt calls, and the joint to a serializer.
using System;
using System.Runtime.Serialization;

namespace UIMessagesLibrary.UISpecificMessages
{
    /// <summary>
    /// The reply to a perform-action request of a panel.
    /// </summary>
    [Serializable]
    public class PerformActionRsp : ISerializable
    {
        /// <summary>
        /// The key under which the panel id is serialized.
        /// </summary>
        private const string PanelIdKey = "PanelId";

        /// <summary>
        /// Initializes a new instance of the <see cref="PerformActionRsp"/> class.
        /// </summary>
        /// <param name="panelId">The id of the panel that the reply is for.</param>
        public PerformActionRsp(string panelId)
        {
            this.PanelId = panelId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PerformActionRsp"/> class from serialized data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected PerformActionRsp(SerializationInfo info, StreamingContext context)
        {
            this.UnbuildSerializedSpecificData(info, context);
        }

        /// <summary>
        /// Gets the id of the panel that the reply is for.
        /// </summary>
        /// <value>The panel id.</value>
        public string PanelId { get; private set; }

        /// <summary>
        /// Fills the serialization info with the reply's data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.BuildSerializedSpecificData(info, context);
        }

        /// <summary>
        /// Stores the reply's data in the serialization info.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected virtual void BuildSerializedSpecificData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(PanelIdKey, this.PanelId);
        }

        /// <summary>
        /// Reads the reply's data back from the serialization info.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected virtual void UnbuildSerializedSpecificData(SerializationInfo info, StreamingContext context)
        {
            this.PanelId = info.GetString(PanelIdKey);
        }
    }
}
