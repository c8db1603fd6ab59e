/*
 * Declares the DrSpecialisation edit form, with each property name checked against
 * DrSpecialisationRow; name and nature are marked as quick filters.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.LAB.Forms;

[FormScript("LAB.DrSpecialisation")]
[BasedOnRow(typeof(DrSpecialisationRow), CheckNames = true)]
public class DrSpecialisationForm
{
    public String SpecialisationCode { get; set; }

    [QuickFilter]
    [HalfWidth]
    public String SpecialisationName { get; set; }

    [QuickFilter]
    public String Nature { get; set; }
}
