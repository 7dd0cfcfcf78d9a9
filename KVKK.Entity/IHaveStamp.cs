using System;

namespace KVKK.Entity
{
    /// <summary>
    /// Audit stamps. PermissionLogEntity leaves the update pair unmapped, so only insert stamps
    /// persist there.
    /// </summary>
    public interface IHaveStamp
    {
        /// <summary>
        /// Kaydı ilk oluşturan kişi
        /// </summary>
        string InsertUser { get; set; }

        /// <summary>
        /// Kaytıın ilk oluşturulma zamanı
        /// </summary>
        DateTime? InsertDate { get; set; }

        /// <summary>
        /// Kaydın en son güncelleyen kişi
        /// </summary>
        string UpdateUser { get; set; }

        /// <summary>
        /// Kaydın en son güncellenme zamanı 
        /// </summary>
        DateTime? UpdateDate { get; set; }
    }
}
