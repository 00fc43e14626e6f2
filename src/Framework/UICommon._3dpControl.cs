/*
 * Skin suites push string settings onto a GameObject: Apply forwards to each subclass's OnApply,
 * and RegisterAsSkin lets one suite apply another to the same target. ButtonSkinDefine holds four
 * state names, while SelectableSkinSuite copies three of them into a ControlSelectable shared with
 * the control.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UICommon._3dpControl
{
    public abstract class SkinSuiteBase
    {
        public virtual string DefaultIdentifier { get; set; }

        public void Apply(GameObject target) { OnApply(target); }

        protected abstract void OnApply(GameObject target);

        /// <summary>
        /// Lets a composite suite hand parts of its settings to a nested suite; the test expects
        /// Normal to reach the background image and the other states to reach the selectable.
        /// </summary>
        protected void RegisterAsSkin(GameObject target, SkinSuiteBase skinSuite) { skinSuite.Apply(target); }
    }

    public class ButtonSkinDefine
    {
        public string Normal { get; set; }
        public string Highlight { get; set; }
        public string Pressed { get; set; }
        public string Disable { get; set; }
    }
}

namespace UICommon._3dpControl.ControlTransition
{
    public class ControlSelectable
    {
        public ControlSelectable(Button button) { Button = button; }

        public Button Button { get; }
        public string Highlight { get; set; }
        public string Pressed { get; set; }
        public string Disable { get; set; }
    }

    public class SelectableSkinSuite : SkinSuiteBase
    {
        readonly ControlSelectable _selectable;

        public SelectableSkinSuite(ControlSelectable selectable) { _selectable = selectable; }

        public string Highlight { get; set; }
        public string Pressed { get; set; }
        public string Disable { get; set; }

        /// <summary>
        /// Writes to the selectable captured at construction, not to target, and null properties
        /// overwrite earlier values.
        /// </summary>
        protected override void OnApply(GameObject target)
        {
            _selectable.Highlight = Highlight;
            _selectable.Pressed = Pressed;
            _selectable.Disable = Disable;
        }
    }
}
