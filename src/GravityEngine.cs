/*
 * Sets and reads Unity's global 2D gravity through one lazily created instance. The enum overload
 * maps each direction to a unit vector and passes it to the vector overload. That overload checks
 * the vector is axis-aligned or zero and the force is non-negative before writing
 * Physics2D.gravity. The read methods ignore their body argument and report the global setting.
 */
using System;
using UnityEngine;

namespace Assets.Scripts.Gravity
{
    /// <summary>
    /// Wrapper for Unity's Physics2d engine
    /// </summary>
    class GravityEngine
    {
        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        private static GravityEngine instance;
        public static GravityEngine Instance
        {
            get
            {
                if (instance == null)
                    instance = new GravityEngine();
                return instance;
            }
        }

        private GravityEngine() { /* Prevent instantiation */ }

        public void SetWorldGravity(WorldGravityDirection direction, float force = 9.81f)
        {
            // Any value not matched below, Down included, gives downward gravity.
            switch (direction)
            {
                case WorldGravityDirection.Up:
                    Instance.SetWorldGravity(Vector2.up, force);
                    break;
                case WorldGravityDirection.Left:
                    Instance.SetWorldGravity(Vector2.left, force);
                    break;
                case WorldGravityDirection.Right:
                    Instance.SetWorldGravity(Vector2.right, force);
                    break;
                case WorldGravityDirection.None:
                    Instance.SetWorldGravity(Vector2.zero, force);
                    break;
                default:
                    Instance.SetWorldGravity(Vector2.down, force);
                    break;
            }
        }

        public void SetWorldGravity(Vector2 direction, float force = 9.81f)
        {
            // The comparison is exact, so a scaled vector such as (0, -2) is rejected and
            // magnitude must come through force.
            if (direction != Vector2.down && direction != Vector2.up && direction != Vector2.left && direction != Vector2.right && direction != Vector2.zero)
                throw new Exception("Invalid direction vector");

            if (force < 0)
                throw new Exception("Force must be 0 or greater");

            // Example: Left with force 9.81 gives (-9.81, 0).
            Physics2D.gravity = direction * force;
        }

        public Vector2 GetGravityDirection(Rigidbody2D subject)
        {
            // Returns the scaled gravity vector, not a unit direction.
            return Physics2D.gravity;
        }

        public bool IsInGravity(Rigidbody2D subject)
        {
            return Physics2D.gravity != Vector2.zero;
        }
    }
}
