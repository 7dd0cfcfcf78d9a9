/*
 * Returns every firm the payroll integration in PayrollIntegration.Instance reports, converting
 * each FirmEntity it returns into a FirmDTO with InjectFrom.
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
    public class FirmBusiness : IFirmBusiness, IBusiness
    {
        public IList<FirmDTO> GetAll()
        {
            return PayrollIntegration.Instance.GetAllFirms().Select(result => result.InjectFrom<FirmDTO>()).ToList();
        }
    }
}
