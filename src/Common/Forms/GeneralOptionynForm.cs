/*
 * Declares the Common.GeneralOptionyn form with one Values field, whose name must match a
 * GeneralOptionynRow field.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.GeneralOptionyn")]
    [BasedOnRow(typeof(GeneralOptionynRow), CheckNames = true)]
    public class GeneralOptionynForm
    {
        public String Values { get; set; }
    }
}
