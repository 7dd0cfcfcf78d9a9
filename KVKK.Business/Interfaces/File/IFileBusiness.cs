/*
 * Contract for an employee's files: get one by numeric id, list them for the management grid, save
 * a file name, delete by id.
 */
using KVKK.Objects.Domain.File;
using System.Collections.Generic;

namespace KVKK.Business.Interfaces.File
{
    public interface IFileBusiness
    {
        FileDTO Get(int id);

        IList<FileManagementGridDTO> GetFileManagementGridByEmployeeId(string employeeId);

        void Save(string employeeId, string fileName);

        void Delete(int id);
    }
}
