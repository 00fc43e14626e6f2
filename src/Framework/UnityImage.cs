/*
 * An image control holding an asset name, a factory registered under the key "UnityImage" that
 * attaches it to a new or given GameObject, and a skin suite that sets that name.
 */
using Autofac;
using Common._3dpControl;
using UICommon._3dpControl;
using UnityEngine;

namespace UnityImage
{
    public class UnityImage : Control
    {
        public string AssetName { get; set; }
    }

    [RegisterAttribute(typeof(IControlFactory), "UnityImage")]
    public class UnityImageFactory : IControlFactory
    {
        public IControl Create() { return Mount(new GameObject()); }

        public IControl Mount(GameObject controlTemplate) { return controlTemplate.AddComponentAndInitialize<UnityImage>(); }
    }

    public class UnityImageSkinSuite : SkinSuiteBase
    {
        public string AssetName { get; set; }

        /// <summary>
        /// Throws NullReferenceException when target carries no UnityImage, since GetComponent then
        /// gives null.
        /// </summary>
        protected override void OnApply(GameObject target) { target.GetComponent<UnityImage>().AssetName = AssetName; }
    }
}
