/*
 * Declares six empty classes that carry no fields, properties or methods.
 */
namespace Editor.Domain.EditorDB
{
    public class JW_KeywordRpt
    {
    }

    public class JW_LogRpt
    {
    }

    public class JW_NegativeWord
    {
    }

    public class JW_PlanRpt
    {
    }

    public class JW_Tag
    {
    }

    public class JW_UUID
    {
    }
}
