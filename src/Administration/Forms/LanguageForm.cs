/*
 * Binds the language dialog to LanguageRow, with the identifier field first and the name after it.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms
{
    [FormScript("Administration.Language")]
    [BasedOnRow(typeof(Entities.LanguageRow), CheckNames = true)]
    public class LanguageForm
    {
        public string LanguageId { get; set; }
        public string LanguageName { get; set; }
    }
}
