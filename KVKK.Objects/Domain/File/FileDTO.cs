/*
 * Stored file record: id, owning employee id, name, raw byte content and extension.
 */
namespace KVKK.Objects.Domain.File
{
    public class FileDTO:KVKKDTO
    {
        public int Id { get; set; }
        public string EmployeeId { get; set; }
        public string Name { get; set; }
        public byte[] Content { get; set; }
        public string Extension { get; set; }
    }
}
