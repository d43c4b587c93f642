/*
 * Business exception for a name that cannot be used. It is logged as a warning and carries the
 * name as "name" data for the message.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;

namespace QuaviNia.XTime.AICharacter.Exceptions;

public class CharacterCantUseErrorException : BusinessException
{
    public CharacterCantUseErrorException(string name)
        : base(AICharacterErrorCodes.CharacterCantUseError, logLevel: LogLevel.Warning)
    {
        WithData("name", name);
    }
}
