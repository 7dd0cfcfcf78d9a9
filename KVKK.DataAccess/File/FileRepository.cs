/*
 * Stores and reads employee file rows through the generic BaseDAO helpers, matching by id or by
 * employee id.
 */
using KVKK.Entity.File;
using System;
using System.Collections.Generic;

namespace KVKK.DataAccess.File
{
    public class FileRepository : IFileRepository
    {
        #region CRUD

        public FileEntity Get(int id)
        {
            return BaseDAO.Get<FileEntity>(id);
        }

        public IList<FileEntity> GetByEmployeeId(string employeeId)
        {
            return BaseDAO.GetByExpression<FileEntity>(i => i.EmployeeId == employeeId);
        }

        public void Save(FileEntity entity)
        {
            // Set here for every file, and BaseDAO.Save sets it again if the entity carries the
            // stamp interface; the id that Save returns is dropped.
            entity.InsertDate = DateTime.Now;
            BaseDAO.Save(entity);
        }

        public void Delete(FileEntity file)
        {
            BaseDAO.Delete(file);
        }

        #endregion CRUD
    }
}
