// Stand-in for the Android device's Java side of the game: the Java classes the game calls through the engine's Android bridge.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AndroidDevice {
  public static class Device {
    public const string ENDPOINT = "com.beltelor.tbsgame.unity.UnityEndpoint";
    public const string RECEIVER = "com.beltelor.tbsgame.unity.BackgroundToUnityReceiver";
    public static int launchMode;
    public static readonly string instanceId = "instance-" + Guid.NewGuid().ToString("N").Substring(0, 12);
    public static readonly List<Receiver> receivers = new List<Receiver>();

    public static void register() {
      EngineHost.registerJavaClass(ENDPOINT, new UnityEndpoint());
      EngineHost.registerJavaClass(RECEIVER, new ReceiverClass());
    }

    public static void log(string s) => Debug.Log("[android] " + s);
  }

  class UnityEndpoint : IJavaClass {
    public object callStatic(string method, object[] args) {
      switch (method) {
        case "getLaunchMode":
          Device.log($"launch mode read: {Device.launchMode}");
          return Device.launchMode;
        case "setLaunchMode":
          Device.launchMode = Convert.ToInt32(args[0]);
          Device.log($"launch mode set: {Device.launchMode}");
          return null;
        case "startBackgroundClient":
          Device.log($"background client started: host {args[0]}, port {args[1]}, token {args[2]}");
          return null;
        case "fetchInstanceId":
          Device.log($"instance id fetched: {Device.instanceId}");
          foreach (var r in Device.receivers.ToArray()) if (r.registered) r.onInstanceId.Invoke("run", new object[] { Device.instanceId });
          return null;
        case "subscribeToTopic":
        case "unsubscribeFromTopic":
          Device.log($"{method}: {args[0]}");
          ((AndroidJavaProxy) args[1]).Invoke("run", new object[] { null });
          return null;
      }
      throw new AndroidJavaException("java.lang.NoSuchMethodError: " + method);
    }
  }

  class ReceiverClass : IJavaClass {
    public object callStatic(string method, object[] args) => throw new AndroidJavaException("java.lang.NoSuchMethodError: " + method);
    public IJavaObject construct(object[] args) {
      var r = new Receiver((AndroidJavaProxy) args[0]);
      Device.receivers.Add(r);
      return r;
    }
  }

  public class Receiver : IJavaObject {
    public readonly AndroidJavaProxy onInstanceId;
    public bool registered;
    public Receiver(AndroidJavaProxy onInstanceId) { this.onInstanceId = onInstanceId; }

    public object call(string method, object[] args) {
      switch (method) {
        case "registerReceiver": registered = true; break;
        case "unregisterReceiver": registered = false; break;
        default: throw new AndroidJavaException("java.lang.NoSuchMethodError: " + method);
      }
      Device.log(method);
      return null;
    }
  }
}
