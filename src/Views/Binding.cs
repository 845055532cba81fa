/*
 * Empty MonoBehaviour base that view bindings such as PooledBinding derive from.
 */
using UnityEngine;

namespace game_general.Views
{    
    public abstract class Binding : MonoBehaviour
    {
    }
}
