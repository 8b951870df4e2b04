/*
 * Queries notification templates with EF Core. It extends the generic ABP repository for
 * NotificationTemplate, keyed by Guid, with one lookup by template name and notification type.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ralronia.Abp.NotificationCenter;
using Ralronia.Abp.NotificationCenter.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
namespace Ralronia.Abp;

public class EfCoreNotificationTemplateRepository
    : EfCoreRepository<INotificationCenterDbContext, NotificationTemplate, Guid>,
    INotificationTemplateRepository
{
    public EfCoreNotificationTemplateRepository(IDbContextProvider<INotificationCenterDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    public async Task<NotificationTemplate> GetByNameAndTypeAsync(string name, string type)
    {
        // Returns null when nothing matches. When several rows match, no ordering is applied, so
        // the database decides which one comes back.
        return await (await GetQueryableAsync()).Where(t => t.TemplateName == name && t.NotificationType == type).FirstOrDefaultAsync();
    }
}
