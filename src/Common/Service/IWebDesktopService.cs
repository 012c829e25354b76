/*
 * The add-in's calls to the document service: a duplicate check by message ID, reading types and
 * classifiers, searching originals, and registering a mail as new or as an answer.
 */
namespace OutlookWebdesktopConnector.Common.Service
{
    public interface IWebDesktopService
    {
        bool CheckMessageIdForDuplicate(string messageId);

        AnswerOrRegType[] GetEmailDocumentRegTypes();

        AnswerOrRegType[] GetEmailDocumentAnswerTypes();

        response3 SearchAnswerMasterDocument(string searchTerm, long answerMasterTypeId);

        response2 RegisterEmailDocument(in_data2 inputData);

        response4 RegisterEmailAnswerDocument(in_data4 inputData);

        response5 GetClassifiers();
    }
}
