/*
 * Connects to a server over TCP and exchanges length-prefixed protobuf frames with it. connect
 * opens the socket on a background thread and completes a future on the main thread. That same
 * thread then loops reading frames, each a 4-byte big-endian length followed by the bytes, parses
 * them as FromServer and pushes each Try onto the messages stream via the main thread. Any read
 * error is pushed as a failure and then finishes the stream. Send writes a length prefix, one
 * discriminator byte and the payload, and its overloads wrap inner builders into the outer
 * FromClient envelope. The continueReading flag is shared by the reader thread, disconnect and
 * finishObservable.
 */
using System;
using System.Net.Sockets;
using com.beltelor.TLPLib;
using com.beltelor.TLPLib.Concurrent;
using com.beltelor.TLPLib.Extensions;
using com.beltelor.TLPLib.Functional;
using com.beltelor.TLPLib.Logger;
using com.beltelor.TLPLib.Reactive;
using game_general.Networking.Messages;

namespace game_general.Networking {
  public class Client {
    /// <summary>
    /// Each frame starts with this many bytes, holding its length as a big-endian 32-bit integer;
    /// getFrameSize reads them and Send writes them.
    /// </summary>
    const int FRAME_LENGTH_SIZE = 4;
    /// <summary>
    /// Upper bound for one Read call in readFrameBytes. A 20000-byte frame goes through an
    /// 8192-byte chunk at least three times.
    /// </summary>
    const int READ_CHUNK_SIZE = 8192;
    /// <summary>
    /// One byte written between the length prefix and each outgoing payload, and counted in that
    /// prefix.
    /// </summary>
    static readonly byte[] GAME_DISCRIMINATOR = new byte[1];

    public readonly InetAddr target;
    private readonly TcpClient tcp;
    private readonly NetworkStream stream;

    public com.beltelor.TLPLib.Reactive.IObservable<Try<Messages.Messages.FromServer>> messages { get { return _messages; } }
    /// <summary>
    /// Pushed to only through ASync.OnMainThread, so subscribers run on the main thread.
    /// </summary>
    readonly Subject<Try<Messages.Messages.FromServer>> _messages = new Subject<Try<Messages.Messages.FromServer>>();

    /// <summary>
    /// Reused for every incoming length prefix; only the reader thread touches it.
    /// </summary>
    readonly byte[] frameLengthBuffer = new byte[FRAME_LENGTH_SIZE];
    /// <summary>
    /// Set to false by finishObservable. The read loop checks it before each frame, and disconnect
    /// does nothing once it is false.
    /// </summary>
    bool continueReading = true;

    public Client(InetAddr target, TcpClient tcp) {
      this.target = target;
      this.tcp = tcp;
      // This one stream is shared by the reader thread and every Send call.
      stream = tcp.GetStream();
    }

    /// <summary>
    /// Returns at once. The socket is opened and read on a new background thread, which does not
    /// keep the process alive.
    /// </summary>
    public static Future<Client> connect(InetAddr addr) {
      return Future.a<Client>(f => {
        var thread = new System.Threading.Thread(() => threadMain(addr, f));
        thread.IsBackground = true;
        thread.Start();
      });
    }

    public void disconnect() {
      // Does nothing if the socket is already closed or reading has ended.
      if (! tcp.Connected || ! continueReading) return;
      tcp.Close();
      finishObservable();
    }

    void submit(Messages.Messages.FromServer message) { submit(F.scs(message)); }

    void submit(Exception error) {
      submit(F.err<Messages.Messages.FromServer>(error));
      // Finished on the main thread after the error is pushed there, so observers still get the error.
      ASync.OnMainThread(finishObservable);
    }

    void submit(Try<Messages.Messages.FromServer> message) {
      ASync.OnMainThread(() => _messages.push(message));
    }

    void finishObservable() {
      continueReading = false;
      ((com.beltelor.TLPLib.Reactive.IObserver<Try<Messages.Messages.FromServer>>) _messages).finish();
    }
        
    /// <summary>
    /// Connect blocks this background thread. On success the promise is completed on the main
    /// thread, an app-quit hook is set to close the socket, and the thread then stays in
    /// startReading. Any exception fails the promise instead.
    /// </summary>
    static void threadMain(InetAddr addr, Promise<Client> promise) {
      try {
        var tcpClient = new TcpClient();
        tcpClient.Connect(addr.host, addr.port);
        if (tcpClient.Connected) {
          var client = new Client(addr, tcpClient);
          ASync.OnMainThreadSync(() => promise.completeSuccess(client));
          ASync.onAppQuit.subscribe(_ => client.disconnect());
          client.startReading();
        }
      }
      catch (Exception e) {
        ASync.OnMainThreadSync(() => {
          promise.completeError(e);  
        });
      }
    }

    /// <summary>
    /// Any throw, such as a bad length or an ended stream, goes to submit(Exception), which pushes
    /// the failure and then finishes the observable.
    /// </summary>
    void startReading() {
      try {
        while (tcp.Connected && continueReading) {
          var frameLength = getFrameSize();
          // A frame that fails to parse yields none and is skipped, so the loop goes on to the
          // next frame.
          readFrame(frameLength).each(submit);
        }

        if (continueReading && ! tcp.Connected) {
          submit(new Exception("Server disconnect!"));
        }
      }
      catch (Exception e) {
        submit(e);
      }
    }

    int getFrameSize() {
      readBuffer(frameLengthBuffer);
      // The wire order is big-endian. On a little-endian host, bytes 00 00 01 02 are reversed to
      // 02 01 00 00, so ToInt32 yields 258.
      if (BitConverter.IsLittleEndian) Array.Reverse(frameLengthBuffer);

      var frameLength = BitConverter.ToInt32(frameLengthBuffer, 0);
      if (frameLength == 0) 
        throw new Exception("Frame length == 0!");
      if (frameLength < 0)
        throw new Exception("Frame length < 0!");
      return frameLength;
    }

    Option<Messages.Messages.FromServer> readFrame(int frameLength) {
      var frame = readFrameBytes(frameLength);
      try {
        return Messages.Messages.FromServer.ParseFrom(frame).some();
      }
      catch (Exception e) {
        Log.error(e);
        Log.error($@"While parsing frame of size {frameLength}: " +
                  $@"{BitConverter.ToString(frame, 0, frameLength)}");
        return F.none<Messages.Messages.FromServer>();
      }
    }

    byte[] readFrameBytes(int frameLength) {
      // The chunk is never larger than the frame, so a 10-byte frame allocates 10 bytes.
      var chunk = new byte[Math.Min(frameLength, READ_CHUNK_SIZE)];
      using (var frame = new System.IO.MemoryStream()) {
        var left = frameLength;
        while (left > 0) {
          var read = stream.Read(chunk, 0, Math.Min(left, chunk.Length));
          // Zero means the stream ended partway through a frame, and the throw ends the read loop.
          if (read == 0) throw new IllegalStateException("read 0 bytes!");
          frame.Write(chunk, 0, read);
          left -= read;
        }
        return frame.ToArray();
      }
    }

    void readBuffer(byte[] buffer) {
      var left = buffer.Length;
      Array.Clear(buffer, 0, buffer.Length);
      while (left > 0) {
        // Each Read fills from offset Length - left. With 4 bytes and a first read of 3, the next
        // call asks for 1 byte at offset 3.
        var read = stream.Read(buffer, buffer.Length - left, left);
        if (read == 0) throw new IllegalStateException("read 0 bytes!");
        left -= read;
      }
    }

    public void Send(Messages.Messages.FromClient message) {
      var payload = message.ToByteArray();
      // The prefix counts the discriminator byte: a 10-byte payload is sent with length 11, which
      // goes out as 00 00 00 0B after the reversal.
      var payloadSize = BitConverter.GetBytes(payload.Length + 1 /* discriminator byte */);
      if (BitConverter.IsLittleEndian) Array.Reverse(payloadSize);

      stream.Write(payloadSize, 0, payloadSize.Length);
      // discriminator
      stream.Write(GAME_DISCRIMINATOR, 0, GAME_DISCRIMINATOR.Length);
      // payload
      stream.Write(payload, 0, payload.Length);
    }
        
    public void Send(Messages.Messages.FromClient.Builder builder) { Send(builder.Build()); }

    public void Send(Messages.Messages.ProtoVersionCheck.Types.FromClient.Builder msg) {
      Send(Messages.Messages.FromClient.CreateBuilder().SetProtoVersionCheck(msg));
    }
        
    public void Send(Messages.Messages.TimeSync.Types.FromClient timesync) {
      Send(Messages.Messages.FromClient.CreateBuilder().SetTimeSync(timesync));
    }

    public void Send(Messages.Game.FromClient.Builder builder) {
      Send(Messages.Messages.FromClient.CreateBuilder().SetGame(builder.Build()));
    }

    public void Send(Messages.Management.FromClient.Builder builder) {
      Send(Messages.Messages.FromClient.CreateBuilder().SetManagement(builder.Build()));
    }
        
    /// <summary>
    /// Management messages go first into a Management.FromClient builder, which the overload above
    /// then wraps in the outer envelope.
    /// </summary>
    public void Send(Management.AutoRegister.Builder builder) {
      Send(Messages.Management.FromClient.CreateBuilder().SetAutoRegister(builder));
    }

    public void Send(Management.Login.Builder builder) {
      Send(Messages.Management.FromClient.CreateBuilder().SetLogin(builder.Build()));
    }

    public void Send(Management.Register.Builder builder) {
      Send(Messages.Management.FromClient.CreateBuilder().SetRegister(builder.Build()));
    }

    public void Send(Management.CheckNameAvailability.Builder builder) {
      Send(Messages.Management.FromClient.CreateBuilder().SetCheckNameAvailability(builder.Build()));
    }

    public void Send(Management.JoinGame.Builder builder) {
      Send(Messages.Management.FromClient.CreateBuilder().SetJoinGame(builder.Build()));
    }

    public void Send(Management.CancelJoinGame.Builder builder) {
      Send(Messages.Management.FromClient.CreateBuilder().SetCancelJoinGame(builder.Build()));
    }

    public void Send(Management.CancelBackgroundToken.Builder builder) {
      Send(Messages.Management.FromClient.CreateBuilder().SetCancelBackgroundToken(builder));
    }

    public void Send(Management.GoingToBackground.Builder builder) {
      Send(Messages.Management.FromClient.CreateBuilder().SetGoingToBackground(builder));
    }

    /// <summary>
    /// Game actions take the same two-step path through Game.FromClient and then the outer
    /// envelope.
    /// </summary>
    public void Send(Messages.Game.MWarp.Builder builder) {
      Send(Messages.Game.FromClient.CreateBuilder().SetWarp(builder));
    }

    public void Send(Messages.Game.MSpecial.Builder builder) {
      Send(Messages.Game.FromClient.CreateBuilder().SetSpecial(builder));
    }

    public void Send(Messages.Game.MToggleWaitingForRoundEnd.Builder builder) {
      Send(Messages.Game.FromClient.CreateBuilder().SetToggleWaitingForRoundEnd(builder));
    }

    public void Send(Messages.Game.MAttack.Builder builder) {
      Send(Messages.Game.FromClient.CreateBuilder().SetAttack(builder));
    }

    public void Send(Messages.Game.MMove.Builder builder) {
      Send(Messages.Game.FromClient.CreateBuilder().SetMove(builder));
    }

    public void Send(Messages.Game.MMoveAttack.Builder builder) {
      Send(Messages.Game.FromClient.CreateBuilder().SetMoveAttack(builder));
    }

    public void Send(Messages.Game.MConcede.Builder builder) {
      Send(Messages.Game.FromClient.CreateBuilder().SetConcede(builder));
    }
  }
}
