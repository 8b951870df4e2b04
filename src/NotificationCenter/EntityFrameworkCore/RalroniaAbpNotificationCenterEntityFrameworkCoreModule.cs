/*
 * Registers the notification center's EF Core DbContext with ABP dependency injection at module
 * startup. The domain module and ABP's EF Core module it depends on are configured first.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;
using Volo.Abp.DependencyInjection;

namespace Ralronia.Abp.NotificationCenter.EntityFrameworkCore;

[DependsOn(
    typeof(RalroniaAbpNotificationCenterDomainModule),
    typeof(AbpEntityFrameworkCoreModule)
)]
public class RalroniaAbpNotificationCenterEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAbpDbContext<NotificationCenterDbContext>(options =>
        {
            // Each AddRepository call maps an entity to its own repository class, so these classes
            // are resolved for those entities instead of ABP's default generic repository.
            options.AddRepository<Notification, EfCoreNotificationRepository>();
            options.AddRepository<UserNotification, EfCoreUserNotificationRepository>();
            options.AddRepository<NotificationSubscription, EfCoreNotificationSubscriptionRepository>();
            options.AddRepository<NotificationTemplate, EfCoreNotificationTemplateRepository>();
        });
    }
}
