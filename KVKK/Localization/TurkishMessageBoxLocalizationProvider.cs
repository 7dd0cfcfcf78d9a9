/*
 * Shows RadMessageBox button captions in Turkish by mapping the five button ids Abort, Cancel, No,
 * OK and Yes, and every other id keeps the base provider's text.
 */
using Telerik.WinControls;

namespace KVKK.Localization
{
    public class TurkishMessageBoxLocalizationProvider : RadMessageLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {

                case "Abort":
                    return "Vazgeç";

                case "Cancel":
                    return "İptal";

                case "No":
                    return "Hayır";

                case "OK":
                    return "Tamam";

                case "Yes":
                    return "Evet";
            }

            return base.GetLocalizedString(id);
        }
    }
}
