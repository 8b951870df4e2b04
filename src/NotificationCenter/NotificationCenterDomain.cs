/*
 * Domain types: an empty module class, four Guid-keyed entities, and a lookup contract for
 * templates. A template carries a name and a notification type, and the repository interface
 * fetches one by that pair asynchronously.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Modularity;

namespace Ralronia.Abp.NotificationCenter;

public class RalroniaAbpNotificationCenterDomainModule : AbpModule
{
}

public class Notification
{
    public Guid Id { get; set; }
}

public class UserNotification
{
    public Guid Id { get; set; }
}

public class NotificationSubscription
{
    public Guid Id { get; set; }
}

public class NotificationTemplate
{
    public Guid Id { get; set; }
    public string TemplateName { get; set; }
    public string NotificationType { get; set; }
}

public interface INotificationTemplateRepository
{
    Task<NotificationTemplate> GetByNameAndTypeAsync(string name, string type);
}
