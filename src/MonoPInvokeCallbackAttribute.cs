using System;

/// <summary>
/// Customize and extend System.Attributes for MonoPInvokeCallback
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="MonoPInvokeCallbackAttribute"/> class.
		/// </summary>
		/// <param name="type">The delegate type of the callback.</param>
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
}
