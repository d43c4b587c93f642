/*
 * Business exception for a character name that is already in use. It is logged as a warning and
 * carries the name as "name" data.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.AICharacter.Exceptions;

public class CharacterInUseErrorException : BusinessException
{
    public CharacterInUseErrorException(string name)
        : base(AICharacterErrorCodes.CharacterInUseExistsError, logLevel: LogLevel.Warning)
    {
        WithData("name", name);
    }
}
