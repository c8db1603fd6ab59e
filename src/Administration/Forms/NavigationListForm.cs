/*
 * Orders the navigation entry dialog from title and URL through required permission, icon, parent
 * entry and sort position. Each field is checked against NavigationListRow.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.NavigationList")]
[BasedOnRow(typeof(NavigationListRow), CheckNames = true)]
public class NavigationListForm
{
    public string Title { get; set; }
    public string Url { get; set; }
    public string Permission { get; set; }
    public string Icon { get; set; }
    public long ParentId { get; set; }
    public int Sort { get; set; }
}
