/*
 * Wraps a Unity Button as a registered control. Clicks on the button are forwarded to this
 * control's OnClick event, and the button is exposed through a ControlSelectable for state
 * skinning.
 */
using Autofac;
using Common._3dpControl;
using UnityEngine.UI;
using UnityEngine.Events;
using Newtonsoft.Json;
using UnityImage;
using UICommon._3dpControl.ControlTransition;

namespace SimpleButton
{
    [RegisterAttribute(typeof(IControl), SimpleButtonInfo.ControlType)]
    public class SimpleButton : Control
    {
        public UnityImage.UnityImage Background;

        public ControlSelectable ControlSelectable { get; set; }

        [JsonIgnore]
        public UnityEvent OnClick { get; set; } = new UnityEvent();

        Button _button;

        protected override void OnAwake()
        {
            base.OnAwake();
            // A Button must already sit on the same GameObject. Without one, the AddListener call
            // below fails.
            _button = transform.GetComponent<Button>();
            _button.onClick.AddListener(() => {
                OnClick?.Invoke();
            });
            ControlSelectable = new ControlSelectable(_button);
        }
    }
}
