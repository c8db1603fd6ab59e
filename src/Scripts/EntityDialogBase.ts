import { DeleteResponse, EntityDialog, peekScriptData, reloadLookupAsync, SaveInitiator, SaveResponse } from "@serenity-is/corelib";

/**
 * EntityDialog plus getLookupKey(): after a save or delete, the row's lookup (its [LookupScript]
 * key) is reloaded if this page has loaded it, so lookup editors on the page see the change.
 */
export class EntityDialogBase<TItem = any, P = {}> extends EntityDialog<TItem, P> {
    protected getLookupKey(): string {
        return null;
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
