/*
 * Bridges messaging calls to Java on Android through the same endpoint class as the platform code.
 * Topic subscribe and unsubscribe pass a Java proxy whose callback completes a future. Instance-ID
 * fetching instead listens on a receiver object that Java calls back into, which pushes IDs into a
 * subject. A persistent GameObject registers that receiver and unregisters it while the app is
 * paused.
 */
using System;
using com.beltelor.TLPLib.Annotations;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Reactive;
using game_general.Android;
using game_general.Utils.GCM;
using UnityEngine;

namespace game_android.Android {
  public class AndroidGCM : IGCM {
    static AndroidJavaClass klass => AndroidPlatformSpecific.klass;

    readonly BackgroundToUnityReceiver backgroundReceiver;

    public AndroidGCM() {
      backgroundReceiver = new BackgroundToUnityReceiver();
    }

    public Future<string> fetchInstanceId() {
      // The future is created from the subject before the Java call, so an ID delivered right away
      // is not missed.
      var ret = backgroundReceiver.instanceIdFetched.toFuture();
      klass.CallStatic("fetchInstanceId");
      return ret;
    }

    public Future<Unit> subscribeToTopic(string topic) {
      var callback = new JavaAct1();
      klass.CallStatic("subscribeToTopic", topic, callback);
      return callback.future;
    }

    public Future<Unit> unsubscribeFromTopic(string topic) {
      var callback = new JavaAct1();
      klass.CallStatic("unsubscribeFromTopic", topic, callback);
      return callback.future;
    }
  }

  class BackgroundToUnityReceiver {
    readonly Subject<string> _instanceIdFetched = new Subject<string>();
    public com.beltelor.TLPLib.Reactive.IObservable<string> instanceIdFetched => _instanceIdFetched;

    public BackgroundToUnityReceiver() {
      var bg = new AndroidJavaObject(
        "com.beltelor.tbsgame.unity.BackgroundToUnityReceiver",
        new OnInstanceIdFetched(_instanceIdFetched)
      );
      var go = new GameObject("BackgroundToUnityReceiver");
      // The object is kept across scene loads so the receiver keeps following pause and resume.
      GameObject.DontDestroyOnLoad(go);
      var behaviour = go.AddComponent<BackgroundToUnityReceiverBehaviour>();
      behaviour.init(bg);
    }
  }

  class BackgroundToUnityReceiverBehaviour : MonoBehaviour {
    AndroidJavaObject java;
    
    public void init(AndroidJavaObject java) {
      this.java = java;
      register();
    }

    void register() {
      java?.Call("registerReceiver");
    }

    void unregister() {
      java?.Call("unregisterReceiver");
    }

    [UsedImplicitly]
    void OnApplicationPause(bool paused) {
      // The receiver is unregistered on pause and registered again on resume; the null-conditional
      // calls do nothing before init.
      if (paused) unregister();
      else register();
    }
  }

  
  class JavaAct1 : AndroidJavaProxy {
    readonly Promise<Unit> promise;
    public readonly Future<Unit> future;

    public JavaAct1() : base("com.beltelor.tbsgame.fns.Act1") {
      // Future.a hands its promise to the lambda, which captures it into p so it can be stored in
      // the readonly field.
      Promise<Unit> p = null;
      future = Future.a<Unit>(a => p = a);
      promise = p;
    }

    [UsedImplicitly]
    void run(AndroidJavaObject exception) {
      // A null Java exception means success. Otherwise the future fails with the exception's
      // toString text.
      if (exception == null) promise.completeSuccess(F.unit);
      else promise.completeError(new Exception(exception.Call<string>("toString")));
    }
  }

  class OnInstanceIdFetched : AndroidJavaProxy {
    readonly com.beltelor.TLPLib.Reactive.IObserver<string> instanceIdFetched;

    public OnInstanceIdFetched(com.beltelor.TLPLib.Reactive.IObserver<string> instanceIdFetched) 
    : base("com.beltelor.tbsgame.fns.Act1") {
      this.instanceIdFetched = instanceIdFetched;
    }

    [UsedImplicitly]
    void run(string instanceId) {
      instanceIdFetched.push(instanceId);
    }
  }
}
