/*
 * Skins a SimpleButton by registering two sub-skins. A selectable skin sets the button's
 * highlight, pressed and disabled looks, and an image skin gives the background its normal asset.
 */
using Autofac;
using UnityEngine;
using UICommon._3dpControl;
using OwnBuilt.UI;
using UnityImage;
using UICommon._3dpControl.ControlTransition;

namespace SimpleButton
{
    [RegisterAttribute(typeof(SkinSuiteBase), typeof(SimpleButton))]
    public class SimpleButtonSkinSuite : SkinSuiteBase
    {
        public ButtonSkinDefine ButtonSkinDefine { get; set; } = new ButtonSkinDefine();

        public override string DefaultIdentifier { get; set; } = "61e3ea8e-9a22-4e1e-bd18-de6761f6359d";

        protected override void OnApply(GameObject target)
        {
            // The target must already be awake and mounted, because ControlSelectable is set in
            // OnAwake and Background is set by the factory's Mount.
            var simpleButton = target.GetComponent<SimpleButton>();

            RegisterAsSkin(simpleButton.gameObject, new SelectableSkinSuite(simpleButton.ControlSelectable) {
                DefaultIdentifier = DefaultIdentifier,
                Highlight = ButtonSkinDefine.Highlight,
                Pressed = ButtonSkinDefine.Pressed,
                Disable = ButtonSkinDefine.Disable
            });

            // Both sub-skins share this suite's DefaultIdentifier.
            RegisterAsSkin(simpleButton.Background.gameObject, new UnityImageSkinSuite() {
                DefaultIdentifier = DefaultIdentifier,
                AssetName = ButtonSkinDefine.Normal
            });
        }
    }
}
