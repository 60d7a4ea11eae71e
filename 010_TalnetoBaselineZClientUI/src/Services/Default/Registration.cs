/*
 * Extension methods that register the default client services in a container and add the standard
 * modules, each returning the registration for chaining.
 */
using System;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

#nullable enable

namespace Talneto.BaselineZ.Client.UI.Services.Default
{
    public static class Registration
    {
        public static IServiceRegistration RegisterDefaultBaselineZServices(
            this IServiceRegistration sr,
            Action<ApplicationInfo> setupAppInfo)
        {
            // setupAppInfo runs inside the factory, so it fills the ApplicationInfo when the
            // container builds it, not during this call.
            sr.Register<IApplicationInformation>(
                _ =>
                {
                    var info = new ApplicationInfo();
                    setupAppInfo(info);
                    return info;
                },
                Lifetime.Singleton);

            // All five services are registered with Lifetime.Singleton.
            sr.Register<IQuestionService, WindowsQuestionService>(Lifetime.Singleton);

            sr.Register<IVisibilityService, VisibilityService>(Lifetime.Singleton);

            sr.Register<IImageService, ImageService>(Lifetime.Singleton);

            sr.Register<IBaselineZLogger, BaselineZLogger>(Lifetime.Singleton);

            return sr;
        }

        public static IServiceRegistration AddStandardBaselineZAppModules(
            this IServiceRegistration sr)
        {
            // Modules are added in this order; the unqualified Module is the one visible from this
            // namespace.
            sr.AddModule<Infrastructure.Module>();
            sr.AddModule<Application.Module>();
            sr.AddModule<Core.Module>();
            sr.AddModule<Module>();

            return sr;
        }
    }
}
