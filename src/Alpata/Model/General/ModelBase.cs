/*
 * Abstract base that gives derived models a long Id.
 */
namespace Alpata.Model.General
{
    public abstract class ModelBase
    {
        public long Id { get; set; }
    }
}
