/*
 * Manages data permissions for each employee, each tying an employee id to a model from
 * ModelCatalogRepository.Model. Reads convert entities to DTOs and fill in the category and
 * display column from the catalog entry for the permission's ModelId. Every write (insert, update,
 * delete, anonymization) goes through the PermissionRepository and then records a
 * PermissionLogEntity via SaveLog with the matching OperationType. MakeAnonymous masks the
 * employee's data for one model and then marks the permission anonymous. SaveOrUpdate leaves
 * anonymous permissions unchanged.
 */
using KVKK.Business.Employee;
using KVKK.Business.Integration;
using KVKK.Business.Interfaces;
using KVKK.Business.Interfaces.Employee;
using KVKK.Business.Interfaces.Permission;
using KVKK.DataAccess.Permission;
using KVKK.Entity.Permission;
using KVKK.Lib.Extensions;
using KVKK.Lib.Helpers;
using KVKK.Objects.Catalog;
using KVKK.Objects.Domain;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KVKK.Business.Permission
{
    public class PermissionBusiness : IPermissionBusiness, IBusiness
    {
        private readonly IPermissionRepository _permissionRepository;
        private readonly IEmployeeBusiness _employeeBusiness;
        public PermissionBusiness()
        {
            _permissionRepository = new PermissionRepository();
            _employeeBusiness = new EmployeeBusiness();
        }

        public PermissionDTO GetById(int id)
        {
            PermissionEntity entity = _permissionRepository.GetById(id);
            // A missing record yields null here, which MakeAnonymous relies on for its not-found
            // error.
            return entity == null ? null : entity.InjectFrom<PermissionDTO>();
        }

        public PermissionDTO Get(string employeeId, int modelId)
        {
            return _permissionRepository.Get(employeeId, modelId).InjectFrom<PermissionDTO>();
        }

        public bool Exists(string employeeId, int modelId)
        {
            return _permissionRepository.Exists(employeeId, modelId);
        }

        public IList<PermissionDTO> GetAll()
        {
            var entities = _permissionRepository.GetAll();
            var permissions = new List<PermissionDTO>();
            foreach (var entity in entities)
            {
                permissions.Add(EntityToDto(entity));
            }
            return permissions;
        }

        /// <summary>
        /// Category and display column are not taken from the entity; they are looked up in the
        /// model catalog by ModelId.
        /// </summary>
        public PermissionDTO EntityToDto(PermissionEntity entity)
        {
            PermissionDTO dto = entity.InjectFrom<PermissionDTO>();
            var model = ModelCatalogRepository.Model.GetById(entity.ModelId);
            dto.CategoryName = model.Category;
            dto.ColumnNameDisplay = model.ColumnNameDisplay;
            return dto;
        }

        public IList<PermissionDTO> GetByEmployeeId(string employeeId)
        {
            var entities = _permissionRepository.GetByEmployeeId(employeeId);
            var permissions = new List<PermissionDTO>();
            foreach (var entity in entities)
            {
                permissions.Add(EntityToDto(entity));
            }
            return permissions;
        }

        /// <summary>
        /// Order matters: the record must exist and must not already be anonymous, and the data is
        /// masked before the permission is flagged. The final Update writes an Anonymization log
        /// entry. When the model has SkipAnonymization set, no data is masked, yet the permission
        /// is still flagged anonymous and logged.
        /// </summary>
        public void MakeAnonymous(int permissionId)
        {
            PermissionDTO permission = GetById(permissionId);
            if (permission == null)
            {
                throw new Exception("İzin kaydı bulunamadı. Id: " + permissionId);
            }

            if (permission.IsAnonymous)
            {
                throw new Exception("Daha onceden anonimleştirilmiş bir kayıt tekrar anonimleştirilemez. Id: " + permissionId);
            }

            var model = ModelCatalogRepository.Model.GetById(permission.ModelId);
            if (!model.SkipAnonymization)
            {
                var mask = DetermineMask(model);
                _permissionRepository.MakeAnonymous(permission.EmployeeId, mask, model);
            }

            permission.IsAnonymous = true;
            // Stamps the logged-in user name from UserModel.CurrentUser and the local time.
            permission.AnonymousUser = UserModel.CurrentUser.UserName;
            permission.AnonymousDate = DateTime.Now;
            Update(permission, true);
        }

        /// <summary>
        /// Choosable models must carry a non-empty Mask, which is returned as is; other models get
        /// a mask chosen by column type from AnonymousDefinitionHelper. For example, a choosable
        /// model with an empty Mask throws rather than falling back to the column-type mask.
        /// </summary>
        public object DetermineMask(DataPlaceholderModel model)
        {
            // AnonymousDefinition ekraninda degeri girilmis maske
            if (model.Choosable)
            {
                var mask = model.Mask;
                if (string.IsNullOrEmpty(mask))
                {
                    throw new Exception("Maske null veya bos olamaz");
                }
                return mask;
            }
            else
            {
                return AnonymousDefinitionHelper.GetMaskByColumnType(model.ColumnType);
            }
        }

        /// <summary>
        /// Lists every catalog model with HasPermission false, as for an employee with no
        /// permissions yet.
        /// </summary>
        public IList<AddPermissionGridDTO> GetAddPermissionGridList()
        {
            var result = new List<AddPermissionGridDTO>();
            foreach (var model in ModelCatalogRepository.Model.GetAll())
            {
                var item = new AddPermissionGridDTO
                {
                    ModelId = model.Id,
                    Category = model.Category,
                    ColumnNameDisplay = model.ColumnNameDisplay,
                    HasPermission = false
                };
                result.Add(item);
            }
            return result;
        }

        public IList<AddPermissionGridDTO> GetAddPermissionGridList(string employeeId)
        {
            var result = new List<AddPermissionGridDTO>();
            // The employee's permission ModelIds. This query runs again over the already loaded
            // list on each Contains check, not against the repository.
            var employeePermissions = GetByEmployeeId(employeeId).Select(i => i.ModelId);

            foreach (var model in ModelCatalogRepository.Model.GetAll())
            {
                var item = new AddPermissionGridDTO
                {
                    ModelId = model.Id,
                    Category = model.Category,
                    ColumnNameDisplay = model.ColumnNameDisplay
                };

                // Example: catalog models 1, 2 and 3 with one stored permission for model 2 give
                // three rows, and only the second has HasPermission true.
                if (employeePermissions.Contains(model.Id))
                {
                    item.HasPermission = true;
                }
                result.Add(item);
            }
            return result;
        }

        public void Save(PermissionDTO permission)
        {
            var entity = permission.InjectFrom<PermissionEntity>();
            // The id returned by the repository is written back onto the DTO before logging, so
            // the Insert log entry carries the new permission id.
            permission.Id = _permissionRepository.Save(entity);

            // Log servisini calistir
            SaveLog(permission, OperationType.Insert);
        }

        /// <summary>
        /// fromAnonymization picks the log operation: Anonymization when called from MakeAnonymous,
        /// Update otherwise.
        /// </summary>
        public void Update(PermissionDTO permission, bool fromAnonymization = false)
        {
            var entity = permission.InjectFrom<PermissionEntity>();
            _permissionRepository.Update(entity);

            if (fromAnonymization) SaveLog(permission, OperationType.Anonymization);
            else SaveLog(permission, OperationType.Update);
        }

        /// <summary>
        /// Looks the record up by employee id and model id. For an existing pair, only the start
        /// date, end date and description are copied onto the stored record before the update;
        /// other incoming fields are ignored. An anonymous stored record is left untouched, and no
        /// log entry is written for it.
        /// </summary>
        public void SaveOrUpdate(PermissionDTO permission)
        {
            if (Exists(permission.EmployeeId, permission.ModelId))
            {
                var permissionInDb = Get(permission.EmployeeId, permission.ModelId);

                // Anonimlestirilmis kayitlarin guncellemesi yapilmamalidir
                if (!permissionInDb.IsAnonymous)
                {
                    permissionInDb.PermissionStartDate = permission.PermissionStartDate;
                    permissionInDb.PermissionEndDate = permission.PermissionEndDate;
                    permissionInDb.Description = permission.Description;

                    Update(permissionInDb);
                }
            }
            else
            {
                Save(permission);
            }
        }

        /// <summary>
        /// The log uses the Id the caller put on the DTO, since nothing is reloaded here.
        /// </summary>
        public void Delete(PermissionDTO dto)
        {
            var entity = dto.InjectFrom<PermissionEntity>();
            _permissionRepository.Delete(entity);

            // Log servisini calistir
            SaveLog(dto, OperationType.Delete);
        }

        /// <summary>
        /// A log row holds the employee, permission and model ids plus the operation string.
        /// </summary>
        public void SaveLog(PermissionDTO permission, string operation)
        {
            var entity = new PermissionLogEntity();
            entity.EmployeeId = permission.EmployeeId;
            entity.PermissionId = permission.Id;
            entity.ModelId = permission.ModelId;
            entity.Operation = operation;
            _permissionRepository.SaveLog(entity);
        }

        public IList<PermissionAnonymGridDTO> GetPermissionAnonymGrid(PermissionFilterDTO permissionFilter)
        {
            // The grid rows come from the payroll integration, and each row then gets its catalog
            // category and display column through the EntityToDto overload for grid entities.
            return PayrollIntegration.Instance.GetPermissionAnonymGrid(permissionFilter).Select(result => EntityToDto(result)).ToList();
        }

        public IList<MultiplePermissionGridDTO> GetMultiplePermissionGrid(MultiplePermissionFilterDTO permissionFilter)
        {
            return PayrollIntegration.Instance.GetMultiplePermissionGrid(permissionFilter).Select(result => EntityToMultipleDto(result)).ToList();
        }

        public PermissionAnonymGridDTO EntityToDto(PermissionAnonymGridEntity entity)
        {
            PermissionAnonymGridDTO dto = entity.InjectFrom<PermissionAnonymGridDTO>();
            var model = ModelCatalogRepository.Model.GetById(entity.ModelId);
            dto.CategoryName = model.Category;
            dto.ColumnNameDisplay = model.ColumnNameDisplay;
            return dto;
        }

        public MultiplePermissionGridDTO EntityToMultipleDto(MultiplePermissionGridEntity entity)
        {
            MultiplePermissionGridDTO dto = entity.InjectFrom<MultiplePermissionGridDTO>();
            var model = ModelCatalogRepository.Model.GetById(entity.ModelId);
            dto.CategoryName = model.Category;
            dto.ColumnNameDisplay = model.ColumnNameDisplay;
            return dto;
        }
    }
}
