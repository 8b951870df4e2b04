/*
 * EF Core context exposing tables for notifications, user notifications, subscriptions and
 * templates. Repositories are typed on the empty interface, and the base repository casts what the
 * provider returns back to DbContext to reach these sets.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Ralronia.Abp.NotificationCenter.EntityFrameworkCore;

public interface INotificationCenterDbContext
{
}

public class NotificationCenterDbContext(DbContextOptions<NotificationCenterDbContext> options)
    : AbpDbContext<NotificationCenterDbContext>(options), INotificationCenterDbContext
{
    public DbSet<Notification> Notifications { get; set; }
    public DbSet<UserNotification> UserNotifications { get; set; }
    public DbSet<NotificationSubscription> NotificationSubscriptions { get; set; }
    public DbSet<NotificationTemplate> NotificationTemplates { get; set; }
}
