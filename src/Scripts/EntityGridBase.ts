import { EntityGrid } from "@serenity-is/corelib";
import type { Column, GridOptions } from "@serenity-is/sleekgrid";

/**
 * EntityGrid whose columns share the grid's width (columns without a [Width] would otherwise all
 * be 80px wide). A grid with many columns can override getSlickOptions to turn this off.
 */
export class EntityGridBase<TItem = any, P = {}> extends EntityGrid<TItem, P> {
    protected override getSlickOptions(): GridOptions {
        const opt = super.getSlickOptions();
        opt.forceFitColumns = true;
        return opt;
    }

    protected override getColumns(): Column<TItem>[] {
        // corelib sets maxWidth: null for "no limit", but sleekgrid's column fitting only widens
        // a column whose maxWidth is undefined (null <= width counts as "at its limit")
        const columns = super.getColumns();
        for (const column of columns)
            if (column.maxWidth == null)
                delete column.maxWidth;
        return columns;
    }
}
