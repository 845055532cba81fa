/*
 * Player ties a PlayerID to a TeamID and a name. Equality, hashing and both operators rest on the
 * id alone, so a Player can serve as a key in sets and dictionaries.
 */
namespace game_general.Models.Game {
  /// <summary>
  /// Should be more or less an identifier to who is hosting a team.
  /// </summary>
  internal class Player : System.IEquatable<Player> {
    public readonly PlayerID id;
    public readonly TeamID teamId;
    public readonly string name;
    
    public Player(PlayerID id, TeamID teamId, string name) {
      this.id = id;
      this.teamId = teamId;
      this.name = name;
    }

    public override string ToString() {
      return string.Format("Player[{0}, {1}, name: {2}]", id, teamId, name);
    }

    public bool Equals(Player other) {
      if (ReferenceEquals(other, null))
        return false;

      if (ReferenceEquals(this, other))
        return true;

      // Only id is compared, so two players with the same id but a different teamId or name are
      // equal, in line with GetHashCode.
      return id.Equals(other.id);
    }

    public override bool Equals(object obj) {
      if (obj == null)
        return false;

      if (ReferenceEquals(this, obj))
        return true;

      // The runtime types must match exactly, so an instance of a derived type never equals a
      // plain Player.
      if (!(obj.GetType() == GetType()))
        return false;

      return Equals((Player)obj);
    }

    public override int GetHashCode() {
      return id.GetHashCode();
    }

    public static bool operator ==(Player left, Player right) {
      // object.Equals returns true for two nulls and false for one null before it reaches Equals.
      return object.Equals(left, right);
    }

    public static bool operator !=(Player left, Player right) {
      return !object.Equals(left, right);
    }
  }
}
