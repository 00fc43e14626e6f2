/*
 * Declares catalog metadata that describes a control and loads a thumbnail texture by the
 * control's type string.
 */
using UnityEngine;

namespace Common
{
    public interface IControlInfo
    {
        string ControlName { get; }
        Texture2D ThumbnailTexture { get; }
        string Tooltip { get; }
        string Type { get; }
    }

    public class ControlCatalogAttribute : Attribute
    {
        public enum CatalogType { CustomCatalog }

        public CatalogType Type { get; set; }
    }

    public static class ResourceLoader
    {
        /// <summary>
        /// Unity's Resources.Load gives null when no asset matches, so ThumbnailTexture can be
        /// null.
        /// </summary>
        public static Texture2D GetThumbnail(string type) { return Resources.Load<Texture2D>(type); }
    }
}
