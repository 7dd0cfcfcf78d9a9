/*
 * Contract for reading the companies that belong to one firm code.
 */
using KVKK.Entity.Common;
using System.Collections.Generic;

namespace KVKK.DataAccess.Common
{
    public interface ICompanyRepository : IRepository
    {
        IList<CompanyEntity> GetByFirm(int firmCode);
    }
}
