/*
 * Tests SimpleButton through the container alone: its catalog entry, click forwarding to a
 * replaceable OnClick, and a skin split between background image and selectable. The static
 * constructor registers the assembly before any test resolves.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Autofac;
using Common;
using Common._3dpControl;
using Newtonsoft.Json;
using UICommon._3dpControl;
using UnityEngine.Events;
using Xunit;

public class SimpleButtonTests
{
    static SimpleButtonTests() { DependencyInjection.Register(typeof(SimpleButton.SimpleButton).Assembly); }

    static SimpleButton.SimpleButton Create()
    {
        return (SimpleButton.SimpleButton)DependencyInjection.Container.ResolveKeyed<IControlFactory>("SimpleButton").Create();
    }

    [Fact]
    public void CatalogEntryHasNameAndThumbnail()
    {
        var info = DependencyInjection.Container.ResolveKeyed<IControlInfo>("SimpleButton");
        Assert.Equal("简单按钮", info.ControlName);
        // Passes only when the thumbnail PNG exists under Resources beside the test binary.
        Assert.NotNull(info.ThumbnailTexture);
    }

    [Fact]
    public void ClickFiresCurrentOnClickAndSkipsNull()
    {
        var button = Create();
        var clicks = 0;
        button.OnClick.AddListener(() => clicks++);
        var onClick = button.GetComponent<UnityEngine.UI.Button>().onClick;
        onClick.Invoke();
        button.OnClick = new UnityEvent();
        button.OnClick.AddListener(() => clicks += 10);
        onClick.Invoke();
        button.OnClick = null;
        onClick.Invoke();
        // The first click adds 1; after replacement only the new listener adds 10; the null event
        // adds nothing and must not throw, giving 11.
        Assert.Equal(11, clicks);
    }

    [Fact]
    public void SkinGivesNormalToBackgroundAndOthersToSelectable()
    {
        var button = Create();
        var skin = DependencyInjection.Container.ResolveKeyed<SkinSuiteBase>(typeof(SimpleButton.SimpleButton));
        JsonConvert.PopulateObject("{\"ButtonSkinDefine\": {\"Normal\": \"n\", \"Highlight\": \"h\", \"Pressed\": \"p\", \"Disable\": \"d\"}}", skin);
        skin.Apply(button.gameObject);
        var selectable = button.ControlSelectable;
        Assert.Equal(("n", "h", "p", "d"), (button.Background.AssetName, selectable.Highlight, selectable.Pressed, selectable.Disable));
    }
}
