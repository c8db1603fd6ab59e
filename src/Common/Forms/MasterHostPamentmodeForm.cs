/*
 * Declares the Common.MasterHostPamentmode form with Name and a 64-bit AcLedCode, both checked
 * against MasterHostPamentmodeRow fields.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.MasterHostPamentmode")]
    [BasedOnRow(typeof(MasterHostPamentmodeRow), CheckNames = true)]
    public class MasterHostPamentmodeForm
    {
        public String Name { get; set; }
        public Int64 AcLedCode { get; set; }
    }
}
