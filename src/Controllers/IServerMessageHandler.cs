/*
 * Contract for handlers that take one server message and return a bool.
 */
using game_general.Networking.Messages;

namespace game_general.Controllers {
  interface IServerMessageHandler {
    bool handleMsg(Messages.FromServer msg);
  }
}
