namespace TellaNex.Prescription;

/// <summary>
/// The grid editor of the prescription's vitals lines (TransHostPrescriptionForm.LineItems1); the
/// key is the name the client-side editor is registered under.
/// </summary>
public class PrescriptionVitelsEditorAttribute : CustomEditorAttribute
{
    public const string Key = "TellaNex.Prescription.PrescriptionVitelsEditor";

    public PrescriptionVitelsEditorAttribute()
        : base(Key)
    {
    }
}

/// <summary>
/// The grid editor of the prescription's medicine advice lines (TransHostPrescriptionForm.LineItems2).
/// </summary>
public class PrescriptionMedAdviceEditorAttribute : CustomEditorAttribute
{
    public const string Key = "TellaNex.Prescription.PrescriptionMedAdviceEditor";

    public PrescriptionMedAdviceEditorAttribute()
        : base(Key)
    {
    }
}
