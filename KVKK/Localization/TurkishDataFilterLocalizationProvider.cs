/*
 * Supplies Turkish texts for the data filter control by overriding its localization provider. Each
 * listed string id maps to a fixed label, and any id the switch does not match falls through to
 * the base provider's default text. The provider takes effect only once it is assigned as the
 * control's current localization provider.
 */
using Telerik.WinControls.UI;

namespace KVKK.Localization
{
    public class TurkishDataFilterLocalizationProvider : DataFilterLocalizationProvider
    {
        /// <summary>
        /// The switch on a string works because the DataFilterStringId members used as case labels
        /// are string constants. An id with no matching case leaves the switch and reaches the base
        /// call at the end.
        /// </summary>
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case DataFilterStringId.LogicalOperatorAnd:
                    // These two texts label the logical operator choice for a filter group,
                    // meaning that all conditions or any one condition must hold.
                    return "Hepsi";

                case DataFilterStringId.LogicalOperatorOr:
                    return "Herhangi biri";

                case DataFilterStringId.LogicalOperatorDescription:
                    // The leading space separates this text from the logical operator label shown
                    // before it.
                    return " doğru ise";

                case DataFilterStringId.FieldNullText:
                    return "Alan seçiniz";

                case DataFilterStringId.ValueElementNullText:
                    return "Bir değer giriniz";

                case DataFilterStringId.AddNewButtonText:
                    return "Ekle";

                case DataFilterStringId.AddNewButtonExpression:
                    return "Yeni Satır";

                case DataFilterStringId.AddNewButtonGroup:
                    return "Yeni Grup";

                case DataFilterStringId.DialogTitle:
                    return "Veri Filtreleme";

                case DataFilterStringId.DialogOKButton:
                    return "Tamam";

                case DataFilterStringId.DialogCancelButton:
                    return "İptal";

                case DataFilterStringId.DialogApplyButton:
                    return "Uygula";

                case DataFilterStringId.ErrorAddNodeDialogTitle:
                    return "Hata";

                case DataFilterStringId.ErrorAddNodeDialogText:
                    // This entry is returned in English, unlike the other entries in the switch.
                    return "Cannot add entries to the control - missing property descriptors. \nDataSource is not set and/or DataFilterDescriptorItems are not added to the Descriptors collection of the control.";

                case DataFilterStringId.FilterFunctionsBetween:
                    return "Arasında";

                case DataFilterStringId.FilterFunctionContains:
                    return "İçerir";

                case DataFilterStringId.FilterFunctionDoesNotContain:
                    return "İçermez";

                case DataFilterStringId.FilterFunctionEndsWith:
                    return "İle Biten";

                case DataFilterStringId.FilterFunctionEqualTo:
                    return "Eşittir";

                case DataFilterStringId.FilterFunctionGreaterThan:
                    return "Büyüktür";

                case DataFilterStringId.FilterFunctionGreaterThanOrEqualTo:
                    return "Büyük veya Eşit";

                // IsEmpty and IsNull share the same label, and so do their negations below, so
                // each pair looks identical in the function list.
                case DataFilterStringId.FilterFunctionIsEmpty:
                    return "Boş ise";

                case DataFilterStringId.FilterFunctionIsNull:
                    return "Boş ise";

                case DataFilterStringId.FilterFunctionLessThan:
                    return "Küçüktür";

                case DataFilterStringId.FilterFunctionLessThanOrEqualTo:
                    return "Küçük veya Eşit";

                case DataFilterStringId.FilterFunctionNoFilter:
                    return "Filtre Yok";

                case DataFilterStringId.FilterFunctionNotBetween:
                    return "Arasında Değil";

                case DataFilterStringId.FilterFunctionNotEqualTo:
                    return "Eşit Değil";

                case DataFilterStringId.FilterFunctionNotIsEmpty:
                    return "Boş Değil";

                case DataFilterStringId.FilterFunctionNotIsNull:
                    return "Boş Değil";

                case DataFilterStringId.FilterFunctionStartsWith:
                    return "İle Başlar";

                // These two entries label the list-membership filter functions.
                case DataFilterStringId.FilterFunctionIsContainedIn:
                    return "Listede ise";

                case DataFilterStringId.FilterFunctionIsNotContainedIn:
                    return "Listede değil ise";

                case DataFilterStringId.FilterFunctionsCustom:
                    return "Özel";
            }

            return base.GetLocalizedString(id);
        }
    }
}
