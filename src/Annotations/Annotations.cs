using System;

namespace game_general.Annotations {
  /// <summary>
  /// Marks a member that may hold null, for static analysis; it has no runtime effect.
  /// </summary>
  [AttributeUsage(
    AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
    AttributeTargets.Delegate | AttributeTargets.Field,
    AllowMultiple = false, Inherited = true
  )]
  public sealed class CanBeNullAttribute : Attribute { }

  /// <summary>
  /// Marks a member that must never be null, for static analysis only.
  /// </summary>
  [AttributeUsage(
    AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
    AttributeTargets.Delegate | AttributeTargets.Field,
    AllowMultiple = false, Inherited = true
  )]
  public sealed class NotNullAttribute : Attribute { }

  /// <summary>
  /// Indicates that the marked method builds string by format pattern and (optional) arguments.
  /// Parameter, which contains format string, should be given in constructor.
  /// The format string should be in <see cref="string.Format"/>-like form
  /// </summary>
  /// <example><code>
  /// [StringFormatMethod("message")]
  /// public void ShowError(string message, params object[] args) { /* do something */ }
  /// public void Foo() { 
  ///   ShowError("Failed: {0}"); // Warning: Non-existing argument in format string
  /// }
  /// </code></example>
  [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = false)]
  public sealed class StringFormatMethodAttribute : Attribute {
    /// <summary>
    /// formatParameterName must match the name of the parameter that holds the format string.
    /// </summary>
    public StringFormatMethodAttribute(string formatParameterName) {
      FormatParameterName = formatParameterName;
    }
    public string FormatParameterName { get; private set; }
  }

  /// <summary>
  /// Marks a string parameter that must name a parameter of the calling method.
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
  public sealed class InvokerParameterNameAttribute : Attribute { }

  /// <summary>
  /// Marks a method that raises a property-changed notification.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
  public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute {
    public NotifyPropertyChangedInvocatorAttribute() {}
    /// <summary>
    /// parameterName names the parameter that carries the changed property's name.
    /// </summary>
    public NotifyPropertyChangedInvocatorAttribute(string parameterName) {
      ParameterName = parameterName;
    }

    public string ParameterName { get; private set; }
  }
}
