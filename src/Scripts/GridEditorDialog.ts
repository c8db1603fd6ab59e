import { DeleteResponse, EntityDialog, getColumnsData, getFormData, LookupEditor, PropertyItem, PropertyItemsData, SaveResponse, ServiceOptions, ToolButton, tryGetWidget } from "@serenity-is/corelib";

/** The client-only key a grid editor gives each of its lines (a new line has no Id yet); never sent. */
export const lineKey = "__lineKey";

export interface GridEditorDialogOptions {
    /** form key of the detail's Form class; without one the form is built from columnsKey */
    formKey?: string;
    columnsKey?: string;
    /** the line's name for the title ("New {0}" / "Edit {0}") */
    itemName?: string;
    nameProperty?: string;
}

/**
 * The dialog of one line of a grid editor: it edits the line in memory, never calls a service.
 * Save hands the form's values to onSave, Delete calls onDelete; the grid editor sets both.
 */
export class GridEditorDialog<TItem = any, P extends GridEditorDialogOptions = GridEditorDialogOptions> extends EntityDialog<TItem, P> {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.GridEditorDialog");

    declare public onSave: (entity: TItem) => void;
    declare public onDelete: () => void;

    protected override getIdProperty() { return lineKey; }
    protected override getNameProperty() { return this.options.nameProperty ?? null; }
    protected override getFormKey() { return this.options.formKey ?? null; }
    protected override getEntitySingular() { return this.options.itemName ?? ""; }
    protected override getLocalTextPrefix() { return this.options.formKey ?? this.options.columnsKey; }
    /** The editor of a form field, e.g. to follow its changes or set it from another. */
    protected editor<T = any>(name: string): T { return tryGetWidget<any>(this.findById(name)); }

    protected override getPropertyItemsData(): PropertyItemsData {
        if (this.getFormKey())
            return getFormData(this.getFormKey());
        // no Form class: a plain editor per visible column, but the edit-link ones (the keys)
        const items = getColumnsData(this.options.columnsKey).items
            .filter(c => c.visible !== false && !c.editLink)
            .map(c => ({ name: c.name, title: c.title, editorType: this.editorFor(c) }));
        return { items, additionalItems: [] };
    }

    // a line keeps a lookup value that its lookup doesn't list (an option not defined here, a room
    // taken since): it is added to the editor, so opening and saving the line doesn't lose it
    protected override beforeLoadEntity(entity: TItem): void {
        super.beforeLoadEntity(entity);
        for (const item of this.propertyItemsData?.items ?? []) {
            const editor = tryGetWidget(this.findById(item.name), LookupEditor), id = (entity as any)?.[item.name];
            if (editor && id != null && id !== "" && !Array.isArray(id) && !editor.items.some(x => x.id == id))
                editor.addItem({ id: String(id), text: String(id) });
        }
    }

    protected editorFor(column: PropertyItem): string {
        return column.formatterType === "Number" ? "Decimal" : column.formatterType === "Date" ? "Date" :
            column.formatterType === "Checkbox" ? "Boolean" : "String";
    }

    protected override getToolbarButtons(): ToolButton[] {
        return super.getToolbarButtons().filter(b => b.action === "save-and-close" || b.action === "delete");
    }

    protected override saveHandler(options: ServiceOptions<SaveResponse>): PromiseLike<SaveResponse> {
        this.onSave?.(options.request.Entity);
        options.onSuccess?.({});
        return Promise.resolve({});
    }

    protected override deleteHandler(options: ServiceOptions<DeleteResponse>): PromiseLike<DeleteResponse> {
        this.onDelete?.();
        options.onSuccess?.({});
        return Promise.resolve({});
    }
}
