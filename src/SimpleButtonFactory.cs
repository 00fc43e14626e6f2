/*
 * Builds SimpleButton controls, either from a newly created template or on an existing GameObject.
 * Mounting adds the button component first. It then asks the factory registered under the key
 * "UnityImage" to mount onto the same GameObject, and stores the result as the button's
 * background.
 */
using Autofac;
using Common._3dpControl;
using OwnBuilt.UI;
using Tomato.Exceptions;
using UICommon._3dpControl;

namespace SimpleButton
{
    [RegisterAttribute(typeof(IControlFactory), SimpleButtonInfo.ControlType)]
    public class SimpleButtonFactory : IControlFactory
    {
        public IControl Create()
        {
            return Mount(new SimpleButtonCreator().Create());
        }

        public IControl Mount(UnityEngine.GameObject controlTemplate)
        {
            var simpleButton = controlTemplate.AddComponentAndInitialize<SimpleButton>();
            // The button and its background image end up on one GameObject, because both mount
            // onto controlTemplate.
            simpleButton.Background = (UnityImage.UnityImage)MountImage(controlTemplate);
            return simpleButton;
        }

        IControl MountImage(UnityEngine.GameObject controlTemplate)
        {
            var factory = DependencyInjection.Container.ResolveKeyed<IControlFactory>("UnityImage");
            if (factory == null) throw new NotFoundComponentException("controlFactory");
            return factory.Mount(controlTemplate);
        }
    }
}
