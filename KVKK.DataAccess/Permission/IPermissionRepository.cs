/*
 * Contract for permission rows: lookups by id or by employee and model, existence checks and CRUD.
 * It also covers the filtered grids, masking an employee's data, reading an existing mask value
 * from a table column, and writing permission log rows.
 */
using KVKK.Entity.Permission;
using KVKK.Objects.Domain;
using KVKK.Objects.Domain.Permission;
using System.Collections.Generic;

namespace KVKK.DataAccess.Permission
{
    public interface IPermissionRepository : IRepository
    {
        PermissionEntity GetById(int id);

        PermissionEntity Get(string employeeId, int modelId);

        bool Exists(string employeeId, int modelId);

        IList<PermissionEntity> GetAll();

        IList<PermissionEntity> GetByEmployeeId(string employeeId);

        int Save(PermissionEntity entity);

        void Update(PermissionEntity entity);

        void Delete(PermissionEntity entity);

        IList<PermissionAnonymGridEntity> GetPermissionAnonymGrid(PermissionFilterDTO permissionFilter);

        IList<MultiplePermissionGridEntity> GetMultiplePermissionGrid(MultiplePermissionFilterDTO permissionFilter);

        void MakeAnonymous(string employeeId, object mask, DataPlaceholderModel model);

        string GetAnonymousMask(string tableName, string columnName);

        void SaveLog(PermissionLogEntity entity);
    }
}
