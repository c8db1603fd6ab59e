/*
 * Declares the bank edit form's fields as form script Banks.Banks. CheckNames makes Serenity
 * verify that each property matches a BanksRow field.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.Banks.Forms
{
    [FormScript("Banks.Banks")]
    [BasedOnRow(typeof(Entities.BanksRow), CheckNames = true)]
    public class BanksForm
    {
        public String BankName { get; set; }
        public String AcName { get; set; }
        public String AcNumber { get; set; }
        public String Branch { get; set; }
        public String SignaturePicture { get; set; }
    }
}
