/*
 * Declares attribute classes that carry metadata only and hold no logic. The ones that expose a
 * value take it through a constructor and keep it in a read-only property backed by a field. Their
 * AttributeUsage settings decide where each may be placed, whether it may repeat on one element
 * and whether it passes to derived members. Three MVC attributes derive from
 * PathReferenceAttribute and so share its BasePath property.
 */
namespace game_general.Annotations {
  /// <summary>
  /// AttributeTargets.All lets this mark any code element. Required is true unless false is passed,
  /// because the parameterless constructor chains to this(true).
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.All)]
  public sealed class LocalizationRequiredAttribute : System.Attribute {
    /// <summary>
    /// DebuggerBrowsable Never hides the backing field in the debugger, so only the Required
    /// property shows; every backing field in this file uses the same pattern.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _required;
    public LocalizationRequiredAttribute() : this(true) {
    }
    public LocalizationRequiredAttribute(bool required) {
      Required = required;
    }
    public bool Required {
      get { return _required; }
      // The private setter fixes the value once the constructor has run, as with every property in
      // this file.
      private set { _required = value; }
    }
  }
  /// <summary>
  /// Limited to classes, structs and interfaces; it takes no arguments, so its presence alone is
  /// the information it carries.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Interface)]
  public sealed class CannotApplyEqualityOperatorAttribute : System.Attribute {
    public CannotApplyEqualityOperatorAttribute() {
    }
  }
  /// <summary>
  /// The attribute is applied to its own declaration with typeof(System.Attribute). AllowMultiple
  /// lets one class carry several required base types, each in its own instance, and Inherited
  /// passes them on to subclasses.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true, Inherited = true), BaseTypeRequired(typeof(System.Attribute))]
  public sealed class BaseTypeRequiredAttribute : System.Attribute {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Type _baseType;
    /// <summary>
    /// The type is stored as given, and the constructor does no check on it.
    /// </summary>
    public BaseTypeRequiredAttribute([NotNull] System.Type baseType) {
      BaseType = baseType;
    }
    [NotNull]
    public System.Type BaseType {
      get { return _baseType; }
      private set { _baseType = value; }
    }
  }
  /// <summary>
  /// No AttributeUsage is declared, so the .NET defaults apply: any target, one use per element,
  /// and inheritance by derived members.
  /// </summary>
  [MeansImplicitUse]
  public sealed class PublicAPIAttribute : System.Attribute {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _comment;
    /// <summary>
    /// With this constructor Comment stays null; only the string overload sets it.
    /// </summary>
    public PublicAPIAttribute() {
    }
    public PublicAPIAttribute([NotNull] string comment) {
      Comment = comment;
    }
    [NotNull]
    public string Comment {
      get { return _comment; }
      private set { _comment = value; }
    }
  }
  /// <summary>
  /// Tells code analysis engine if the parameter is completely handled
  /// when the invoked method is on stack. If the parameter is an
  /// <see cref="T:System.Action"/>, the annotation instructs the code analysis engine
  /// if the passed action is executed synchronously in the method.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Parameter, Inherited = true)]
  public sealed class InstantHandleAttribute : System.Attribute {
    public InstantHandleAttribute() {
    }
  }
  /// <summary>
  /// Inherited = true carries the mark from a method to its overrides.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Method, Inherited = true)]
  public sealed class PureAttribute : System.Attribute {
    public PureAttribute() {
    }
  }
  /// <summary>
  /// Left unsealed so the MVC area, partial view and view attributes below can derive from it and
  /// share BasePath.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Parameter)]
  public class PathReferenceAttribute : System.Attribute {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _basePath;
    public PathReferenceAttribute() {
    }
    /// <summary>
    /// The basePath parameter is itself marked with this attribute, which the Parameter target
    /// allows.
    /// </summary>
    public PathReferenceAttribute([PathReference] string basePath) {
      BasePath = basePath;
    }
    [NotNull]
    public string BasePath {
      get { return _basePath; }
      private set { _basePath = value; }
    }
  }
  /// <summary>
  /// AllowMultiple with the Assembly target lets one assembly carry several of these, one per
  /// format string; the same holds for the five format attributes that follow.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcAreaMasterLocationFormatAttribute : System.Attribute {
    public AspMvcAreaMasterLocationFormatAttribute(string format) {
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcAreaPartialViewLocationFormatAttribute : System.Attribute {
    public AspMvcAreaPartialViewLocationFormatAttribute(string format) {
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcAreaViewLocationFormatAttribute : System.Attribute {
    public AspMvcAreaViewLocationFormatAttribute(string format) {
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcMasterLocationFormatAttribute : System.Attribute {
    public AspMvcMasterLocationFormatAttribute(string format) {
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcPartialViewLocationFormatAttribute : System.Attribute {
    public AspMvcPartialViewLocationFormatAttribute(string format) {
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcViewLocationFormatAttribute : System.Attribute {
    public AspMvcViewLocationFormatAttribute(string format) {
    }
  }
  /// <summary>
  /// Can mark a method or a parameter. AnonymousProperty is set only when the string constructor is
  /// used.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Parameter)]
  public sealed class AspMvcActionAttribute : System.Attribute {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _anonymousProperty;
    public AspMvcActionAttribute() {
    }
    public AspMvcActionAttribute([NotNull] string anonymousProperty) {
      AnonymousProperty = anonymousProperty;
    }
    [NotNull]
    public string AnonymousProperty {
      get { return _anonymousProperty; }
      private set { _anonymousProperty = value; }
    }
  }
  /// <summary>
  /// Inherits BasePath but sets only its own AnonymousProperty. Both constructors chain to the
  /// parameterless base constructor, so BasePath keeps its default value.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Parameter)]
  public sealed class AspMvcAreaAttribute : PathReferenceAttribute {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _anonymousProperty;
    public AspMvcAreaAttribute() {
    }
    public AspMvcAreaAttribute([NotNull] string anonymousProperty) {
      AnonymousProperty = anonymousProperty;
    }
    [NotNull]
    public string AnonymousProperty {
      get { return _anonymousProperty; }
      private set { _anonymousProperty = value; }
    }
  }
  /// <summary>
  /// Same shape as AspMvcActionAttribute: it targets a method or a parameter and has an optional
  /// AnonymousProperty.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Parameter)]
  public sealed class AspMvcControllerAttribute : System.Attribute {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _anonymousProperty;
    public AspMvcControllerAttribute() {
    }
    public AspMvcControllerAttribute([NotNull] string anonymousProperty) {
      AnonymousProperty = anonymousProperty;
    }
    [NotNull]
    public string AnonymousProperty {
      get { return _anonymousProperty; }
      private set { _anonymousProperty = value; }
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Parameter)]
  public sealed class AspMvcMasterAttribute : System.Attribute {
    public AspMvcMasterAttribute() {
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Parameter)]
  public sealed class AspMvcModelTypeAttribute : System.Attribute {
    public AspMvcModelTypeAttribute() {
    }
  }
  /// <summary>
  /// Its own AttributeUsage replaces the base class's parameter-only targets and adds methods. The
  /// constructor chains to the parameterless base constructor, so BasePath is not set.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Parameter)]
  public sealed class AspMvcPartialViewAttribute : PathReferenceAttribute {
    public AspMvcPartialViewAttribute() {
    }
  }
  /// <summary>
  /// Targets methods and classes rather than parameters, unlike most of the MVC markers here.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Class)]
  public sealed class AspMvcSupressViewErrorAttribute : System.Attribute {
    public AspMvcSupressViewErrorAttribute() {
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Parameter)]
  public sealed class AspMvcDisplayTemplateAttribute : System.Attribute {
    public AspMvcDisplayTemplateAttribute() {
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Parameter)]
  public sealed class AspMvcEditorTemplateAttribute : System.Attribute {
    public AspMvcEditorTemplateAttribute() {
    }
  }
  [System.AttributeUsage(System.AttributeTargets.Parameter)]
  public sealed class AspMvcTemplateAttribute : System.Attribute {
    public AspMvcTemplateAttribute() {
    }
  }
  /// <summary>
  /// Like AspMvcPartialViewAttribute, it applies to methods and parameters and inherits BasePath
  /// without setting it.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Parameter)]
  public sealed class AspMvcViewAttribute : PathReferenceAttribute {
    public AspMvcViewAttribute() {
    }
  }
  /// <summary>
  /// The only attribute in this file that may also be placed on properties.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Parameter | System.AttributeTargets.Property)]
  public sealed class AspMvcActionSelectorAttribute : System.Attribute {
    public AspMvcActionSelectorAttribute() {
    }
  }
  /// <summary>
  /// Inherited = true lets overriding methods keep the mark.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Parameter, Inherited = true)]
  public sealed class RazorSectionAttribute : System.Attribute {
    public RazorSectionAttribute() {
    }
  }
}
