/*
 * Declares six public subclasses of JW_ types, each adding only an empty public parameterless
 * constructor and inheriting all other behavior from its base.
 */
namespace Editor.Domain.EditorDB
{
    public class MKeywordRpt : JW_KeywordRpt
    {
        /// <summary>
        /// The empty body runs only the base type's parameterless constructor, which must therefore
        /// be accessible.
        /// </summary>
        public MKeywordRpt() { }
    }
    public class MLogRpt : JW_LogRpt
    {
        public MLogRpt() { }
    }

    public class MNegativeWord : JW_NegativeWord
    {
        public MNegativeWord() { }
    }

    public class MPlanRpt : JW_PlanRpt
    {
        public MPlanRpt() { }
    }

    public class MTag : JW_Tag
    {
        public MTag() { }
    }

    public class MUUID : JW_UUID
    {
        public MUUID() { }
    }
}
