/*
 * Describes the SimpleButton control for the control catalog: its type key, display name, tooltip
 * and thumbnail. The thumbnail is looked up by that same type key.
 */
using Autofac;
using Common;
using UnityEngine;

namespace SimpleButton
{
    [ControlCatalog(Type = ControlCatalogAttribute.CatalogType.CustomCatalog)]
    [RegisterAttribute(typeof(IControlInfo), ControlType)]
    public class SimpleButtonInfo : IControlInfo
    {
        public const string ControlType = "SimpleButton";
        public string ControlName { get { return "简单按钮"; } }
        public Texture2D ThumbnailTexture { get { return ResourceLoader.GetThumbnail(Type); } }
        public string Tooltip { get { return "简单按钮"; } }
        public string Type { get { return ControlType; } }
    }
}
