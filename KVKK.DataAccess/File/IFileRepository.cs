/*
 * Contract for reading files by id or employee, and for saving and deleting one file.
 */
using KVKK.Entity.File;
using System.Collections.Generic;

namespace KVKK.DataAccess.File
{
    public interface IFileRepository : IRepository
    {
        FileEntity Get(int id);

        IList<FileEntity> GetByEmployeeId(string employeeId);

        void Save(FileEntity entity);

        void Delete(FileEntity entity);
    }
}
