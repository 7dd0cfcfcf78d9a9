/*
 * Grid row that pairs a file id with its display name; unlike most DTOs here, it does not derive
 * from KVKKDTO.
 */
namespace KVKK.Objects.Domain.File
{
    public class FileManagementGridDTO
    {
        public int FileId { get; set; }
        public string FileNameDisplay { get; set; }
    }
}
