/*
 * Minimal result type that carries only a success flag.
 */
namespace KVKK.Objects
{
    public class OperationResult
    {
        public bool IsSucceed { get; set; }
    }
}
