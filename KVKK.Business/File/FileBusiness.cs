/*
 * Stores and lists file attachments for each employee. Save checks the size of a file at a local
 * path first, splits the path into name and extension, reads the bytes and hands them to the
 * FileRepository as a FileEntity. The grid list joins name and extension back together for
 * display. Delete loads the entity by id before removing it.
 */
using KVKK.Business.Interfaces;
using KVKK.Business.Interfaces.File;
using KVKK.DataAccess.File;
using KVKK.Entity.File;
using KVKK.Lib.Exceptions;
using KVKK.Lib.Extensions;
using KVKK.Objects.Domain.File;
using System.Collections.Generic;
using System.IO;

namespace KVKK.Business.File
{
    public class FileBusiness : IFileBusiness, IBusiness
    {
        private readonly IFileRepository _fileRepository;
        /// <summary>
        /// Upper limit in megabytes for saved files; ValidateFile converts it to bytes.
        /// </summary>
        private readonly long _maxFileSizeInMegabytes = 20;
        public FileBusiness()
        {
            _fileRepository = new FileRepository();
        }

        public FileDTO Get(int id)
        {
            return _fileRepository.Get(id).InjectFrom<FileDTO>();
        }

        public IList<FileManagementGridDTO> GetFileManagementGridByEmployeeId(string employeeId)
        {
            var entities = _fileRepository.GetByEmployeeId(employeeId);
            var result = new List<FileManagementGridDTO>();
            foreach (var file in entities)
            {
                // Path.GetExtension keeps the leading dot, so a stored name "report" with
                // extension ".pdf" displays as "report.pdf".
                var item = new FileManagementGridDTO
                {
                    FileId = file.Id,
                    FileNameDisplay = string.Format("{0}{1}",file.Name,file.Extension)
                };

                result.Add(item);
            }

            return result;
        }

        public void Save(string employeeId, string fileName)
        {
            // Validation runs before ReadAllBytes, so an oversized file is rejected before its
            // content is loaded into memory.
            ValidateFile(fileName);
            var entity = new FileDTO
            {
                EmployeeId = employeeId,
                Name = Path.GetFileNameWithoutExtension(fileName),
                Content = System.IO.File.ReadAllBytes(fileName),
                Extension = Path.GetExtension(fileName)
            }.InjectFrom<FileEntity>();

            _fileRepository.Save(entity);
        }

        public void Delete(int id)
        {
            // The repository's Delete receives the loaded entity, not a bare id.
            var entity = _fileRepository.Get(id);
            _fileRepository.Delete(entity);
        }

        private void ValidateFile(string fileName)
        {
            FileInfo fileInfo = new FileInfo(fileName);

            // The limit is 20 × 1024 × 1024 = 20,971,520 bytes. A file of exactly that size
            // passes, and one byte more throws a ValidationException whose message gives the limit
            // in MB. FileInfo.Length throws if the path does not exist.
            if(fileInfo.Length > _maxFileSizeInMegabytes * 1024 * 1024)
            {
                throw new ValidationException(string.Format("Dosya boyutu {0} MB'dan büyük olamaz",_maxFileSizeInMegabytes));
            }
        }
    }
}
