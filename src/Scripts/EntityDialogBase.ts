import { DeleteResponse, EntityDialog, LookupEditor, peekScriptData, PropertyItem, PropertyItemsData, reloadLookupAsync, SaveInitiator, SaveResponse, tryGetWidget } from "@serenity-is/corelib";

/**
 * EntityDialog plus getLookupKey(): after a save or delete, the row's lookup (its [LookupScript]
 * key) is reloaded if this page has loaded it, so lookup editors on the page see the change. Also
 * helpers for dialogs that fill fields from others: getItemPatches(), editor(), addOwnLookupItem().
 */
export class EntityDialogBase<TItem = any, P = {}> extends EntityDialog<TItem, P> {
    protected getLookupKey(): string {
        return null;
    }

    /** Changes to the form's items by field name (e.g. a default the form lacks, an editor option); null: none. */
    protected getItemPatches(): Record<string, Partial<PropertyItem>> {
        return null;
    }

    protected override getPropertyItemsData(): PropertyItemsData {
        const data = super.getPropertyItemsData(), patches = this.getItemPatches();
        return !patches ? data : {
            ...data,
            items: data.items.map(x => ({ ...x, ...patches[x.name], editorParams: { ...x.editorParams, ...patches[x.name]?.editorParams } }))
        };
    }

    /** The editor of a form field, e.g. to follow its changes or set it from another. */
    protected editor<T = any>(name: string): T {
        return tryGetWidget<any>(this.findById(name));
    }

    /**
     * A lookup that lists only what is still free (a free room, an admission not yet billed) lacks
     * the loaded record's own value: it is added to the editor, with the text the record joins in.
     * Call from beforeLoadEntity.
     */
    protected addOwnLookupItem(entity: any, name: string, textProperty: string): void {
        const editor = this.editor<LookupEditor>(name), id = entity?.[name];
        if (editor && id != null && !editor.items.some(x => x.id == id))
            editor.addItem({ id: String(id), text: entity[textProperty], source: entity });
    }

    protected override onSaveSuccess(response: SaveResponse, initiator?: SaveInitiator): void {
        super.onSaveSuccess(response, initiator);
        this.reloadOwnLookup();
    }

    protected override onDeleteSuccess(response: DeleteResponse): void {
        super.onDeleteSuccess(response);
        this.reloadOwnLookup();
    }

    private reloadOwnLookup(): void {
        const key = this.getLookupKey();
        if (key && peekScriptData("Lookup." + key) != null)
            reloadLookupAsync(key);
    }
}
