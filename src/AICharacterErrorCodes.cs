/*
 * Holds the error codes that the module's business exceptions raise; each code is the module name,
 * a colon and a number.
 */
namespace QuaviNia.XTime.AICharacter
{
    public static class AICharacterErrorCodes
    {
        public const string ModuleName = "AICharacter";
        /// <summary>
        /// 角色名称存在
        /// <see cref="Exceptions.CharacterInUseErrorException"/>
        /// </summary>
        public const string CharacterInUseExistsError = "AICharacter:00001";
        /// <summary>
        /// 名称不可用
        /// </summary>
        public const string CharacterCantUseError = "AICharacter:00002";
    }
}
