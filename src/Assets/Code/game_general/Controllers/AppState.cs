/*
 * Declares an empty class with no fields, methods or behavior.
 */
namespace Assets.Code.game_general.Controllers
{
    class AppState
    {
    }
}
