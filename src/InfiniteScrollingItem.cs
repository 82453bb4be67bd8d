/*
 * Pairs a value with the value before it; the one-argument constructor leaves Previous at the
 * default for its type, which is null for reference types.
 */
namespace ELDELIA.Blazor.Components.Models
{
    public class InfiniteScrollingItem<T>
    {
        public InfiniteScrollingItem(T value)
        {
            Value = value;
        }

        public InfiniteScrollingItem(T value, T previous) : this(value)
        {
            Previous = previous;
        }

        public T Value { get; set; } = default!;
        public T Previous { get; set; } = default!;
    }
}
