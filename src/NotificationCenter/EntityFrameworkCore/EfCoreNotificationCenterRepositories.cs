/*
 * Three repositories for notifications, per-user notifications and subscriptions, each keyed by
 * Guid. They add nothing to the generic base, so each gets its context from the provider typed on
 * INotificationCenterDbContext and queries through the base GetQueryableAsync.
 */
using System;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Ralronia.Abp.NotificationCenter.EntityFrameworkCore;

public class EfCoreNotificationRepository(IDbContextProvider<INotificationCenterDbContext> dbContextProvider)
    : EfCoreRepository<INotificationCenterDbContext, Notification, Guid>(dbContextProvider)
{
}

public class EfCoreUserNotificationRepository(IDbContextProvider<INotificationCenterDbContext> dbContextProvider)
    : EfCoreRepository<INotificationCenterDbContext, UserNotification, Guid>(dbContextProvider)
{
}

public class EfCoreNotificationSubscriptionRepository(IDbContextProvider<INotificationCenterDbContext> dbContextProvider)
    : EfCoreRepository<INotificationCenterDbContext, NotificationSubscription, Guid>(dbContextProvider)
{
}
