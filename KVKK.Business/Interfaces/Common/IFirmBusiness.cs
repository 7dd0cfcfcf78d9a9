/*
 * Contract for reading every firm as a list of DTOs.
 */
using KVKK.Objects.Domain.Common;
using System.Collections.Generic;

namespace KVKK.Business.Interfaces.Common
{
    public interface IFirmBusiness
    {
        IList<FirmDTO> GetAll();
    }
}
