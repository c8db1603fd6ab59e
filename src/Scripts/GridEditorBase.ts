import { Fluent, PropertyItem, PropertyItemsData, ToolButton, Widget } from "@serenity-is/corelib";
import { EntityGridBase } from "./EntityGridBase";
import { GridEditorDialog, GridEditorDialogOptions, lineKey } from "./GridEditorDialog";

/**
 * Editor of a master row's detail list (a List<TDetail> with [MasterDetailRelation]) in the master's
 * dialog: a grid of the lines, kept in memory. New, or a click on a line, opens a GridEditorDialog on
 * the detail's form; its Save and Delete change the list here. The editor's value (getEditValue /
 * setEditValue, read by corelib's EditorUtils) is the list, so the master's save sends it and the
 * server saves the lines through the detail's handlers.
 *
 * A subclass registers itself under the Key of its C# editor attribute and overrides
 * getColumnsKey(), and getFormKey() when the detail has a Form class. The editor triggers "change"
 * whenever its lines change, so the master's dialog can follow them (e.g. to total them).
 */
export class GridEditorBase<TItem = any, P = {}> extends EntityGridBase<TItem, P> {
    private nextKey = 0;

    constructor(props: any) {
        super(props);
        this.domNode.classList.add("s-GridEditor");
        this.view.onRowsOrCountChanged.subscribe(() => Fluent.trigger(this.domNode, "change"));
    }

    /** The detail's form key ([FormScript] of its Form class); null builds the form from the columns. */
    protected getFormKey(): string { return null; }
    /** The columns to list, in order (null: every visible column); the first one opens its line. */
    protected getShownColumns(): string[] { return null; }
    /** The line's name, for the New button and the dialog title. */
    protected override getItemName(): string { return "Line"; }
    /** The line number field the server doesn't fill: the lines are numbered 1, 2, ... as listed. */
    protected getSrNoProperty(): string { return null; }
    /** Called with each line its dialog saved, e.g. to fill a joined name the grid shows. */
    protected prepareLine(line: TItem): void { }

    protected override getIdProperty() { return lineKey; }
    protected override getInitialTitle(): string { return null; }
    protected override usePager() { return false; }
    protected override createToolbarExtensions() { }
    protected override getButtons(): ToolButton[] { return super.getButtons().filter(b => b.action === "add"); }
    protected override onViewSubmit() { return false; }
    protected override getDialogType(): any { return GridEditorDialog; }

    protected override getDialogOptions(): GridEditorDialogOptions {
        return { formKey: this.getFormKey(), columnsKey: this.getColumnsKey(), itemName: this.getItemName() };
    }

    protected override getPropertyItemsData(): PropertyItemsData {
        const shown = this.getShownColumns();
        const items = super.getPropertyItemsData().items
            .filter(c => shown ? shown.includes(c.name) : c.visible !== false)
            .sort((a, b) => shown ? shown.indexOf(a.name) - shown.indexOf(b.name) : 0)
            .map((c, i) => ({ ...c, editLink: i === 0, visible: true, sortable: false, sortOrder: null }));
        return { items, additionalItems: [] };
    }

    protected override editItem(entityOrId: any): void {
        const old: any = typeof entityOrId === "object" ? null : this.view.getItemById(entityOrId);
        this.createEntityDialog(this.getItemType(), (dlg: GridEditorDialog<TItem>) => {
            dlg.onSave = entity => this.saveLine(old, entity);
            dlg.onDelete = () => this.view.deleteItem(old[lineKey]);
            dlg.loadEntityAndOpenDialog({ ...old }, false);
        });
    }

    /** The lines live here: no routing and no reload after a line's dialog closes. */
    protected override initEntityDialog(itemType: string, dialog: Widget<any>): void {
        this.transferDialogReadOnly(dialog);
    }

    private saveLine(old: any, entity: TItem): void {
        const line: any = { ...old, ...entity };
        line[lineKey] ??= "L" + (++this.nextKey);
        this.prepareLine(line);
        old ? this.view.updateItem(line[lineKey], line) : this.view.addItem(line);
    }

    /** The lines, without the editor's own line keys. */
    public get value(): TItem[] {
        const srNo = this.getSrNoProperty();
        return this.view.getItems().map((x, i) => {
            const line: any = { ...x };
            delete line[lineKey];
            if (srNo)
                line[srNo] = i + 1;
            return line;
        });
    }

    public set value(lines: TItem[]) {
        this.view.setItems((lines ?? []).map(x => ({ ...x, [lineKey]: "L" + (++this.nextKey) })));
    }

    public getEditValue(property: PropertyItem, target: any): void {
        target[property.name] = this.value;
    }

    public setEditValue(source: any, property: PropertyItem): void {
        this.value = source[property.name];
    }
}
