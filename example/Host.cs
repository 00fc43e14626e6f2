/*
 * Registers the SimpleButton assembly's tagged types and looks up the button's catalog info,
 * factory and skin. It fills the skin from JSON in the first argument, applies it, prints the
 * resulting state names, then clicks the inner Unity Button.
 */
#:project ../src
using Autofac;
using Common;
using Common._3dpControl;
using Newtonsoft.Json;
using UICommon._3dpControl;

DependencyInjection.Register(typeof(SimpleButton.SimpleButton).Assembly);
var info = DependencyInjection.Container.ResolveKeyed<IControlInfo>("SimpleButton");
Console.WriteLine($"{info.ControlName}: thumbnail {(info.ThumbnailTexture != null ? "loaded" : "missing")}");
var button = (SimpleButton.SimpleButton)DependencyInjection.Container.ResolveKeyed<IControlFactory>("SimpleButton").Create();
// The skin is keyed by the control's Type, not by a string.
var skin = DependencyInjection.Container.ResolveKeyed<SkinSuiteBase>(typeof(SimpleButton.SimpleButton));
// Throws when no argument is given; only JSON properties matching the skin's members are set.
JsonConvert.PopulateObject(args[0], skin);
skin.Apply(button.gameObject);
var selectable = button.ControlSelectable;
Console.WriteLine($"Normal {button.Background.AssetName}, Highlight {selectable.Highlight}, Pressed {selectable.Pressed}, Disable {selectable.Disable}");
button.OnClick.AddListener(() => Console.WriteLine("clicked"));
button.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
