namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.DeleteRequest;
using MyResponse = Serenity.Services.DeleteResponse;
using MyRow = PrescriptionExaminationRow;

/// <summary>
/// Deletes an examination master entry; items elsewhere copying its name are not touched here.
/// </summary>
public class PrescriptionExaminationDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionExaminationDeleteHandler
{
}
