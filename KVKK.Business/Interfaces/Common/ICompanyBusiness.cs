/*
 * Contract for listing the companies that belong to one firm, chosen by firm code.
 */
using KVKK.Objects.Domain.Common;
using System.Collections.Generic;

namespace KVKK.Business.Interfaces.Common
{
    public interface ICompanyBusiness
    {
        IList<CompanyDTO> GetByFirm(int firmCode);
    }
}
