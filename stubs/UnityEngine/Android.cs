// Stand-in for the Unity engine API: the Android bridge (AndroidJavaObject, AndroidJavaClass, AndroidJavaProxy), dispatching by Java class name to stand-in classes registered with EngineHost.registerJavaClass.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
  // A stand-in Java class: its static members and its constructor.
  public interface IJavaClass {
    object callStatic(string method, object[] args);
    object getStatic(string field) => throw new AndroidJavaException("java.lang.NoSuchFieldError: " + field);
    IJavaObject construct(object[] args) => throw new AndroidJavaException("java.lang.NoSuchMethodError: <init>");
  }
  // A stand-in Java object.
  public interface IJavaObject {
    object call(string method, object[] args);
    object get(string field) => throw new AndroidJavaException("java.lang.NoSuchFieldError: " + field);
  }

  public sealed class AndroidJavaException : Exception { public AndroidJavaException(string message) : base(message) { } }

  public class AndroidJavaObject : IDisposable {
    readonly string className;
    readonly IJavaClass klass;
    internal readonly IJavaObject instance;

    internal AndroidJavaObject(IJavaObject instance) { this.instance = instance; className = instance.GetType().Name; }
    protected AndroidJavaObject(string className, bool isStatic) { this.className = className; klass = EngineHost.javaClass(className); }
    public AndroidJavaObject(string className, params object[] args) : this(className, true) { instance = klass.construct(args ?? new object[0]); }

    /// <summary>
    /// Objects wrapped from returned Java values have no class here, so CallStatic and GetStatic on
    /// them throw, unlike Unity, where they reach the static members of the object's Java class.
    /// </summary>
    IJavaClass statics => klass ?? throw new AndroidJavaException("no static members on an instance wrapper of " + className);
    IJavaObject self => instance ?? throw new AndroidJavaException("static class " + className + " has no instance");

    internal static T convert<T>(object r) {
      if (r is null) return default;
      if (r is T t) return t;
      if (typeof(T) == typeof(AndroidJavaObject) && r is IJavaObject o) return (T)(object)new AndroidJavaObject(o);
      return (T)Convert.ChangeType(r, typeof(T));
    }
    public void CallStatic(string methodName, params object[] args) => statics.callStatic(methodName, args ?? new object[0]);
    public T CallStatic<T>(string methodName, params object[] args) => convert<T>(statics.callStatic(methodName, args ?? new object[0]));
    public T GetStatic<T>(string fieldName) => convert<T>(statics.getStatic(fieldName));
    public void Call(string methodName, params object[] args) => self.call(methodName, args ?? new object[0]);
    public T Call<T>(string methodName, params object[] args) => convert<T>(self.call(methodName, args ?? new object[0]));
    public T Get<T>(string fieldName) => convert<T>(self.get(fieldName));
    public IJavaObject GetRawObject() => instance;
    /// <summary>
    /// Releases nothing in this stub; in Unity, Dispose frees the underlying Java reference.
    /// </summary>
    public void Dispose() { }
    public override string ToString() => instance?.ToString() ?? className;
  }

  public class AndroidJavaClass : AndroidJavaObject {
    public AndroidJavaClass(string className) : base(className, true) { }
  }

  // A C# implementation of a Java interface: Java calls come in through Invoke, which calls the method of that name by reflection.
  public class AndroidJavaProxy {
    public readonly string javaInterface;
    public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }
    public virtual AndroidJavaObject Invoke(string methodName, object[] args) {
      args ??= new object[0];
      var m = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
        .FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length)
        ?? throw new AndroidJavaException($"No such proxy method: {GetType().Name}.{methodName}({args.Length} args)");
      var ps = m.GetParameters();
      var a = args.Select((v, i) => ps[i].ParameterType == typeof(AndroidJavaObject) && v is IJavaObject o ? new AndroidJavaObject(o) : v).ToArray();
      object r;
      try { r = m.Invoke(this, a); }
      catch (TargetInvocationException e) { throw e.InnerException ?? e; }
      return r is null ? null : r as AndroidJavaObject ?? (r is IJavaObject jo ? new AndroidJavaObject(jo) : new AndroidJavaObject(new Boxed(r)));
    }
    sealed class Boxed : IJavaObject {
      readonly object value;
      public Boxed(object value) { this.value = value; }
      public object call(string method, object[] args) => method == "toString" ? value.ToString() : throw new AndroidJavaException("java.lang.NoSuchMethodError: " + method);
      public override string ToString() => value.ToString();
    }
  }
}
