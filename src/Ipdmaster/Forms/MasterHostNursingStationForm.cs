/*
 * Declares the nursing station dialog fields. CheckNames requires each property to match a
 * property on the row.
 */
namespace TellaNex.Ipdmaster.Forms;

using Serenity.ComponentModel;
using System;

[FormScript("Ipdmaster.MasterHostNursingStation")]
[BasedOnRow(typeof(MasterHostNursingStationRow), CheckNames = true)]
public class MasterHostNursingStationForm
{
    public String NursingStationName { get; set; }
    public Int32 NursingSt { get; set; }
}
