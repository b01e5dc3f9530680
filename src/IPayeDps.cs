/*
 * Declares query and retrieve operations taking credentials, entity, data type, start index and
 * date, plus token deletion by username, all returning IResult.
 */
namespace Pegasus.HMRCXmlInterfaces
{
    public interface IPayeDps
    {
        IResult DpsQuery(string ggUsername, string ggPassword, string entity, string dataType, string fromIndex, string fromDate);
        IResult DpsRetrieve(string ggUsername, string ggPassword, string entity, string dataType, string fromIndex, string fromDate);
        IResult DeleteToken(string ggUsername);
    }
}
