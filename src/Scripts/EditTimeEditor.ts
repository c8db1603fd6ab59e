import { IStringValue, StringEditor } from "@serenity-is/corelib";

export interface EditTimeEditorOptions {
    /** EditTimeEditorAttribute.ShowSeconds: the value is "HH:mm:ss" instead of "HH:mm" */
    showSeconds?: boolean;
}

/**
 * Client of EditTimeEditorAttribute (src/EditTimeEditorAttribute.cs): a time of day kept as text,
 * "HH:mm" (five characters, as the VTime columns hold), "HH:mm:ss" with showSeconds. The form
 * default "now" (any case) gives the current time.
 */
export class EditTimeEditor<P extends EditTimeEditorOptions = EditTimeEditorOptions> extends StringEditor<P> {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.EditTimeEditor", [IStringValue]);

    constructor(props: any) {
        super(props);
        this.domNode.type = "time";
        this.domNode.step = this.options.showSeconds ? "1" : "60";
        this.domNode.classList.add("s-EditTimeEditor");
    }

    public override get value(): string {
        return this.domNode.value || null;
    }

    public override set value(value: string) {
        if (value?.toLowerCase() === "now")
            value = new Date().toTimeString();
        const m = /^(\d{1,2}):(\d{2})(:\d{2})?/.exec(value ?? "");
        this.domNode.value = !m ? "" : m[1].padStart(2, "0") + ":" + m[2] + (this.options.showSeconds ? m[3] ?? ":00" : "");
    }
}
