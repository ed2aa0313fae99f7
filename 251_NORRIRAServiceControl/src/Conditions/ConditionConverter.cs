namespace NORRIRA.ServiceControl.Conditions
{
    public class ConditionConverter : ConditionConverterBase
    {
    }
}
