import { getGlobalTypeRegistry } from "@serenity-is/corelib";

/**
 * Puts every type registered under the given root namespace (e.g. "TellaNex.Common.OptSexGrid",
 * registered by `static [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptSexGrid")`)
 * on the global object under the same dotted path, so views can write
 * `new TellaNex.Common.OptSexGrid($('#GridDiv'), {})`.
 */
export function exposeRegisteredTypes(root: string): void {
    const registry = getGlobalTypeRegistry();
    const prefix = root + ".";
    for (const name of Object.keys(registry)) {
        if (!name.startsWith(prefix))
            continue;
        const parts = name.split(".");
        let target: any = window;
        for (const part of parts.slice(0, -1))
            target = target[part] ??= {};
        target[parts[parts.length - 1]] = registry[name];
    }
}
