// Stand-in for the repository base class of Volo.Abp.EntityFrameworkCore.
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

/// <summary>
/// Only GetQueryableAsync here; ABP's base class also provides full CRUD.
/// </summary>
public class EfCoreRepository<TDbContext, TEntity, TKey>(IDbContextProvider<TDbContext> dbContextProvider)
    where TEntity : class
{
    public Task<IQueryable<TEntity>> GetQueryableAsync()
    {
        return Task.FromResult<IQueryable<TEntity>>(((DbContext)(object)dbContextProvider.GetDbContext()).Set<TEntity>());
    }
}
