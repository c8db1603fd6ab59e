/*
 * Defines the language grid with two columns. Both are EditLink, so clicking either cell opens
 * that language in its dialog.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms
{
    [ColumnsScript("Administration.Language")]
    [BasedOnRow(typeof(Entities.LanguageRow), CheckNames = true)]
    public class LanguageColumns
    {
        [EditLink]
        public string LanguageId { get; set; }
        [EditLink]
        public string LanguageName { get; set; }
    }
}
