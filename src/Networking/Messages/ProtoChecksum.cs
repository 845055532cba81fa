/*
 * Holds one compile-time string constant, CHECKSUM, for the messages namespace.
 */
namespace game_general.Networking.Messages {
  public static class ProtoChecksum {
    public const string CHECKSUM = "19655f377d63ff55856f3c91b746a058";
  }
}
