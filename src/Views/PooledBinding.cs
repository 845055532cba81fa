using UnityEngine;

namespace game_general.Views
{
    public abstract class PooledBinding : Binding
    {
        /// <summary>
        /// Assigned by the pool on each borrow; calling release before any borrow has nothing to
        /// call.
        /// </summary>
        public Release _release;

        /// <summary> Reset does not release automatically. It is just used to reset things back back to their defaults. </summary>
        public abstract void reset();

        public void release() {
            _release(this);
        }
    }
}
