/*
 * Holds a match layout as two unsigned counts: the number of teams and the players on each.
 */
namespace game_general.Models.Management
{
    internal struct GameMode
    {
        public readonly uint teams;
        public readonly uint playersPerTeam;

        public GameMode(uint teams, uint playersPerTeam)
        {
            this.teams = teams;
            this.playersPerTeam = playersPerTeam;
        }
    }
}
