/*
 * Declares the callback signatures for tab strip item changes and closings, each taking one
 * event-args object, and for collection change and clear notifications.
 */
namespace FarsiLibrary.Win
{
    public delegate void TabStripItemChangedHandler(TabStripItemChangedEventArgs e);

    public delegate void TabStripItemClosingHandler(TabStripItemClosingEventArgs e);
}

namespace FarsiLibrary.Win.Helpers
{
    public delegate void CollectionChange(int index, object value);

    public delegate void CollectionClear();
}
