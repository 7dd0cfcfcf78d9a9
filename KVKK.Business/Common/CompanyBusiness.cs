/*
 * Lists the companies under one firm code by asking the payroll integration in
 * PayrollIntegration.Instance, then converts each returned entity into a CompanyDTO with
 * InjectFrom.
 */
using KVKK.Business.Integration;
using KVKK.Business.Interfaces;
using KVKK.Business.Interfaces.Common;
using KVKK.Lib.Extensions;
using KVKK.Objects.Domain.Common;
using System.Collections.Generic;
using System.Linq;

namespace KVKK.Business.Common
{
    public class CompanyBusiness : ICompanyBusiness, IBusiness
    {
        public IList<CompanyDTO> GetByFirm(int firmCode)
        {
            return PayrollIntegration.Instance.GetCompanyByFirm(firmCode).Select(result => result.InjectFrom<CompanyDTO>()).ToList();
        }
    }
}
