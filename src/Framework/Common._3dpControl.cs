/*
 * Defines the control contract and a factory that creates a control or mounts it on an existing
 * GameObject; AddComponentAndInitialize attaches a Control and immediately runs its OnAwake hook.
 */
using UnityEngine;

namespace Common._3dpControl
{
    public interface IControl { }

    public interface IControlFactory
    {
        IControl Create();
        IControl Mount(GameObject controlTemplate);
    }

    public abstract class Control : MonoBehaviour, IControl
    {
        /// <summary>
        /// Being internal, this hook can be triggered from this assembly only.
        /// </summary>
        internal void Initialize() { OnAwake(); }
        protected virtual void OnAwake() { }
    }

    public static class GameObjectExtensions
    {
        public static T AddComponentAndInitialize<T>(this GameObject gameObject) where T : Control, new()
        {
            var control = gameObject.AddComponent<T>();
            control.Initialize();
            return control;
        }
    }
}
