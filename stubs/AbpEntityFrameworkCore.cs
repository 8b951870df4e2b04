// Stand-in for the parts of Volo.Abp.EntityFrameworkCore that the module uses.
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.EntityFrameworkCore;

public class AbpEntityFrameworkCoreModule : AbpModule
{
}

public abstract class AbpDbContext<TDbContext>(DbContextOptions<TDbContext> options)
    : DbContext(options), ITransientDependency
    where TDbContext : DbContext
{
}

public interface IDbContextProvider<TDbContext>
{
    TDbContext GetDbContext();
}

public class DbContextProvider<TDbContext>(TDbContext dbContext) : IDbContextProvider<TDbContext>
{
    /// <summary>
    /// This stub returns the injected context, while ABP's provider resolves it from the current
    /// unit of work.
    /// </summary>
    public TDbContext GetDbContext() => dbContext;
}

public static class AbpDbContextServiceCollectionExtensions
{
    public static void AddAbpDbContext<TDbContext>(this IServiceCollection services, Action<IServiceCollection> optionsAction)
    {
        services.AddTransient(typeof(IDbContextProvider<>), typeof(DbContextProvider<>));
        optionsAction(services);
    }

    public static void AddRepository<TEntity, TRepository>(this IServiceCollection services)
    {
        services.AddTransient(typeof(TRepository));
        foreach (var serviceType in typeof(TRepository).GetInterfaces())
        {
            services.AddTransient(serviceType, typeof(TRepository));
        }
    }
}
