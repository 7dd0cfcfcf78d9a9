/*
 * Contract for reading the full list of firms.
 */
using KVKK.Entity.Common;
using System.Collections.Generic;

namespace KVKK.DataAccess.Common
{
    public interface IFirmRepository : IRepository
    {
        IList<FirmEntity> GetAll();
    }
}
