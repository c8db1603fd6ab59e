/*
 * Declares the data contracts for listing translations between a source and a target language and
 * for saving translated texts to a target language.
 */
using Serenity.ComponentModel;
using Serenity.Services;
using System.Collections.Generic;

namespace TellaNex.Administration
{
    /// <summary>
    /// ScriptInclude exports this type to the client-side script definitions, so browser code can
    /// use the same shape.
    /// </summary>
    [ScriptInclude]
    public class TranslationItem
    {
        public string Key { get; set; }
        public string SourceText { get; set; }
        public string TargetText { get; set; }
        public string CustomText { get; set; }
    }

    public class TranslationListRequest : ListRequest
    {

        public string SourceLanguageID { get; set; }

        public string TargetLanguageID { get; set; }
    }

    public class TranslationUpdateRequest : ServiceRequest
    {
        public string TargetLanguageID { get; set; }
        public Dictionary<string, string> Translations { get; set; }
    }
}
