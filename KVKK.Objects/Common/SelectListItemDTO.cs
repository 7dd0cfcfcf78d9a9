namespace KVKK.Objects.Common
{
    /// <summary>
    /// DropDown bilgileri icin Key ve Value tutan class
    /// </summary>
    public class SelectListItemDTO
    {
        public string Value { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Starts false in both constructors; set it to preselect the entry.
        /// </summary>
        public bool Selected { get; set; } = false;

        public SelectListItemDTO()
        { }

        public SelectListItemDTO(string value, string text)
        {
            Value = value;
            Text = text;
        }
    }
}
