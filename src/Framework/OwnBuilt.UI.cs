/*
 * Builds a bare GameObject carrying a Unity UI Button, for use as a control template.
 */
using UnityEngine;
using UnityEngine.UI;

namespace OwnBuilt.UI
{
    public class SimpleButtonCreator
    {
        public GameObject Create()
        {
            var template = new GameObject();
            template.AddComponent<Button>();
            return template;
        }
    }
}
