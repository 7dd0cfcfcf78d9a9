namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// The meta block that the models carry; written only when set.
    /// </summary>
    public class Meta
    {
    }
}
