using System;

namespace ATV71SketchviewCommon
{
    /// <summary>
    /// Represents an event arguments with one generic type.
    /// </summary>
    /// <typeparam name="T">The Type of the value contains in the event arguments.</typeparam>
    public class EventArgs<T> : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventArgs&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public EventArgs(T value)
        {
            // Value is set only here. The private setter keeps it fixed for every handler.
            Value = value;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public T Value { get; private set; }
    }

    /// <summary>
    /// Represents an event arguments with two generic types.
    /// </summary>
    /// <typeparam name="TValue">The type of the value.</typeparam>
    /// <typeparam name="TValue2">The type of the value2.</typeparam>
    public class EventArgs<TValue, TValue2> : EventArgs<TValue>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventArgs&lt;TValue, TValue2&gt;"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="value2">The value2.</param>
        public EventArgs(TValue value, TValue2 value2)
            : base(value)
        {
            // The base constructor has already set Value, so both values are fixed once
            // construction ends.
            Value2 = value2;
        }

        /// <summary>
        /// Gets the value2.
        /// </summary>
        /// <value>The value2.</value>
        public TValue2 Value2 { get; private set; }
    }
}
