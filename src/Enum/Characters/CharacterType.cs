using System;
using System.ComponentModel;

namespace QuaviNia.XTime.AICharacter.Enum.Characters
{
    /// <summary>
    /// 角色类型
    /// </summary>
    public enum CharacterType
    {
        /// <summary>
        /// 系统角色
        /// </summary>
        [Description("系统角色，所有人公用")]
        System = 1,

        /// <summary>
        /// 自定义
        /// </summary>
        [Description("用户自定义角色，只能自己使用")]
        Custom = 2
    }
}
