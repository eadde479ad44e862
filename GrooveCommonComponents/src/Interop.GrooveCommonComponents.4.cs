/*
 * Bridges COM connection-point events to .NET delegates for several event interfaces. Each event
 * provider wraps an object cast to IConnectionPointContainer, and each sink helper implements one
 * COM event interface and forwards its callbacks to delegate fields. On the first subscription a
 * provider looks up its connection point by interface GUID. Every add call then creates a fresh
 * sink helper, advises it, records the returned cookie and one delegate in it, and lists it.
 * Remove calls unadvise the first helper holding an equal delegate, and when the last helper goes
 * they release the connection point so a later add looks it up again. Add, remove and Dispose on
 * one provider all lock the provider object itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
namespace GrooveCommonComponents{
internal sealed partial class DGrooveUICommandContainerListener_EventProvider : DGrooveUICommandContainerListener_Event,IDisposable
{
  /// <summary>
  /// The event source given to the constructor; only Init uses it, to look up the connection point.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
  /// <summary>
  /// Holds one sink helper per successful add call, across all event kinds of this provider. It is
  /// null before the first add and again after the last helper is removed, which is how remove
  /// tells that nothing is subscribed.
  /// </summary>
  private ArrayList m_aEventSinkHelpers;
  /// <summary>
  /// Null means not yet looked up or already released; add methods test it to decide whether Init
  /// must run.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

  /// <summary>
  /// Looks up the connection point for this provider's event interface and starts an empty helper
  /// list. It runs only from add methods, under the lock, while the connection point is null. If
  /// FindConnectionPoint throws, neither field is assigned, so the next add tries again.
  /// </summary>
  private void Init()
  {
    System.Runtime.InteropServices.ComTypes.IConnectionPoint recConnectionPoint = null;
    // Guid's byte-array constructor reads the first three fields little-endian, so these bytes are
    // not in the order of the usual text form.
    Guid sinkId = new Guid(new byte[] { 51, 18, 238, 184, 194, 40, 136, 71, 176, 40, 89, 16, 251, 42, 83, 25 });
    this.m_ConnectionPointContainer.FindConnectionPoint(ref sinkId, out recConnectionPoint);
    this.m_ConnectionPoint = recConnectionPoint;
    this.m_aEventSinkHelpers = new ArrayList();
  }

  /// <summary>
  /// Each subscription gets its own helper and its own Advise, so two handlers mean two connections
  /// with two cookies. The helper's other delegate fields stay null, so its other callbacks do
  /// nothing.
  /// </summary>
  public void add_OnCommand(DGrooveUICommandContainerListener_OnCommandEventHandler dEvent)
  {
    // This is the same monitor that Dispose takes with lock(this), so subscribe, unsubscribe and
    // dispose cannot interleave on one provider.
    Monitor.Enter(this);
    try
    {
      // Taken on the first subscription, and again on the first one after the last helper was
      // removed.
      if (this.m_ConnectionPoint == null)
        this.Init();
      DGrooveUICommandContainerListener_SinkHelper listener_SinkHelper = new DGrooveUICommandContainerListener_SinkHelper();
      int pdwCookie = 0;
      // Advise runs before the cookie and delegate are stored. If Advise throws, the helper is
      // never listed and nothing is left to unadvise. A callback arriving before the delegate is
      // stored finds it null, and the helper ignores it.
      this.m_ConnectionPoint.Advise(listener_SinkHelper, out pdwCookie);
      listener_SinkHelper.m_dwCookie = pdwCookie;
      listener_SinkHelper.m_OnCommandDelegate = dEvent;
      // Listing the helper is what lets remove find it by delegate later and unadvise its cookie.
      this.m_aEventSinkHelpers.Add(listener_SinkHelper);
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Unsubscribes the first helper whose OnCommand delegate equals the given one, by delegate
  /// equality rather than reference identity. A delegate that was never added, or a call before any
  /// add, changes nothing. If the same handler was added twice, each call removes one helper.
  /// </summary>
  public void remove_OnCommand(DGrooveUICommandContainerListener_OnCommandEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      // Nothing is subscribed, so there is no connection point to unadvise.
      if (this.m_aEventSinkHelpers == null)
        return;
      // count goes stale after RemoveAt, but every path breaks right after a removal, so the stale
      // value never indexes the shortened list.
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        DGrooveUICommandContainerListener_SinkHelper listener_SinkHelper = (DGrooveUICommandContainerListener_SinkHelper) this.m_aEventSinkHelpers[index];
        // Helpers made for this provider's other events have null here and are skipped.
        if (listener_SinkHelper.m_OnCommandDelegate != null && listener_SinkHelper.m_OnCommandDelegate.Equals(dEvent))
        {
          // Drops the helper from the list, then ends its connection using the cookie Advise
          // returned for it.
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(listener_SinkHelper.m_dwCookie);
          // count is the size before this removal, so above 1 other helpers remain and still need
          // the connection point. Example: with helpers for A and B, removing A sees count 2 and
          // stops here; removing B later sees count 1 and falls through.
          if (count > 1)
            break;
          // Last helper gone: release the runtime wrapper's reference and clear both fields. This
          // returns the provider to its starting state, so the next add runs Init.
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Same steps as add_OnCommand, but the delegate goes into the update-command-state field. All
  /// three events of this provider share one connection point, one helper list and one lock.
  /// </summary>
  public void add_OnUpdateCommandState(DGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      DGrooveUICommandContainerListener_SinkHelper listener_SinkHelper = new DGrooveUICommandContainerListener_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise(listener_SinkHelper, out pdwCookie);
      listener_SinkHelper.m_dwCookie = pdwCookie;
      listener_SinkHelper.m_OnUpdateCommandStateDelegate = dEvent;
      this.m_aEventSinkHelpers.Add(listener_SinkHelper);
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Matches only on the update-command-state delegate, but count covers helpers for every event of
  /// this provider.
  /// </summary>
  public void remove_OnUpdateCommandState(DGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        DGrooveUICommandContainerListener_SinkHelper listener_SinkHelper = (DGrooveUICommandContainerListener_SinkHelper) this.m_aEventSinkHelpers[index];
        if (listener_SinkHelper.m_OnUpdateCommandStateDelegate != null && listener_SinkHelper.m_OnUpdateCommandStateDelegate.Equals(dEvent))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(listener_SinkHelper.m_dwCookie);
          // Example: one OnCommand helper and one OnUpdateCommandState helper give count 2, so
          // removing either keeps the connection point for the other.
          if (count > 1)
            break;
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Same pattern again, storing the delegate in the update-container-state field.
  /// </summary>
  public void add_OnUpdateContainerState(DGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      DGrooveUICommandContainerListener_SinkHelper listener_SinkHelper = new DGrooveUICommandContainerListener_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise(listener_SinkHelper, out pdwCookie);
      listener_SinkHelper.m_dwCookie = pdwCookie;
      listener_SinkHelper.m_OnUpdateContainerStateDelegate = dEvent;
      this.m_aEventSinkHelpers.Add(listener_SinkHelper);
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Only helpers holding an equal update-container-state delegate can match here.
  /// </summary>
  public void remove_OnUpdateContainerState(DGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        DGrooveUICommandContainerListener_SinkHelper listener_SinkHelper = (DGrooveUICommandContainerListener_SinkHelper) this.m_aEventSinkHelpers[index];
        if (listener_SinkHelper.m_OnUpdateContainerStateDelegate != null && listener_SinkHelper.m_OnUpdateContainerStateDelegate.Equals(dEvent))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(listener_SinkHelper.m_dwCookie);
          if (count > 1)
            break;
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Only stores the container; no connection point is looked up until the first add. The explicit
  /// cast throws InvalidCastException if the object does not implement IConnectionPointContainer.
  /// </summary>
  public DGrooveUICommandContainerListener_EventProvider(object container)
  {
    this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
  }

  /// <summary>
  /// Takes the same lock as add and remove. It then passes both fields by reference to
  /// EventProviderCleanup.Release, with a function that casts each untyped list entry back to a
  /// helper to read its cookie.
  /// </summary>
  public void Dispose()
  {
    lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveUICommandContainerListener_SinkHelper)helper).m_dwCookie);
    GC.SuppressFinalize(this);
  }
}



/// <summary>
/// Receives the tab control's COM event calls and forwards each to a delegate field.
/// ClassInterfaceType.None exposes no generated class interface, so COM callers reach it through
/// the implemented event interface. FHidden marks it hidden in a type library.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]

public sealed class DGrooveTabControlSink_SinkHelper : DGrooveTabControlSink
{
  /// <summary>
  /// The provider sets one of these five fields per helper and leaves the rest null, so a helper
  /// answers only the event it was made for.
  /// </summary>
  public DGrooveTabControlSink_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate = null;
  public DGrooveTabControlSink_OnInitTooltipEventHandler m_OnInitTooltipDelegate = null;
  public DGrooveTabControlSink_OnLClickEventHandler m_OnLClickDelegate = null;
  public DGrooveTabControlSink_OnRClickEventHandler m_OnRClickDelegate = null;
  public DGrooveTabControlSink_OnTabOrderChangeEventHandler m_OnTabOrderChangeDelegate = null;
  /// <summary>
  /// Cookie from Advise, kept so that remove can Unadvise this exact connection.
  /// </summary>
  public int m_dwCookie = 0;

  public void OnSelectionChanged(string bstrTab, GrooveTabControlKeyStates Flags)
  {
    if (this.m_OnSelectionChangedDelegate == null)
      return;
    this.m_OnSelectionChangedDelegate(bstrTab, Flags);
  }

  /// <summary>
  /// The only callback here that returns a value: the delegate's string goes back to the COM
  /// caller, and with no delegate the caller gets a null string.
  /// </summary>
  public string OnInitTooltip(string bstrTab)
  {
    if (this.m_OnInitTooltipDelegate != null)
      return this.m_OnInitTooltipDelegate(bstrTab);
    return null;
  }

  /// <summary>
  /// Both coordinate pairs are passed through unchanged; the helper does no conversion between
  /// them.
  /// </summary>
  public void OnLClick(string bstrTab, int X, int Y, int X_px, int Y_px)
  {
    if (this.m_OnLClickDelegate == null)
      return;
    this.m_OnLClickDelegate(bstrTab, X, Y, X_px, Y_px);
  }

  public void OnRClick(string bstrTab, int X, int Y, int X_px, int Y_px)
  {
    if (this.m_OnRClickDelegate == null)
      return;
    this.m_OnRClickDelegate(bstrTab, X, Y, X_px, Y_px);
  }

  public void OnTabOrderChange(string bstrFrom, int iTo)
  {
    if (this.m_OnTabOrderChangeDelegate == null)
      return;
    this.m_OnTabOrderChangeDelegate(bstrFrom, iTo);
  }

  /// <summary>
  /// Internal, so only code in this assembly, such as the provider's add methods, can create
  /// helpers.
  /// </summary>
  internal DGrooveTabControlSink_SinkHelper()
  {
  }
}



internal sealed partial class DGrooveTabControlSink_EventProvider : DGrooveTabControlSink_Event,IDisposable
{
  /// <summary>
  /// Same roles as in the command container provider, except that the helper list is shared by five
  /// tab events.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
  private ArrayList m_aEventSinkHelpers;
  private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

  /// <summary>
  /// Same lookup as the command container provider, using this provider's interface GUID.
  /// </summary>
  private void Init()
  {
    System.Runtime.InteropServices.ComTypes.IConnectionPoint recConnectionPoint = null;
    Guid sinkId = new Guid(new byte[16]
    {
      170,
      228,
      149,
      62,
      163,
      83,
      49,
      64,
      148,
      15,
      85,
      11,
      21,
      120,
      96,
      92
    });
    this.m_ConnectionPointContainer.FindConnectionPoint(ref sinkId, out recConnectionPoint);
    this.m_ConnectionPoint = recConnectionPoint;
    this.m_aEventSinkHelpers = new ArrayList();
  }

  /// <summary>
  /// A subscriber to several tab events gets one helper and one Advise per event, not one per
  /// subscriber.
  /// </summary>
  public void add_OnSelectionChanged(DGrooveTabControlSink_OnSelectionChangedEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = new DGrooveTabControlSink_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise(controlSink_SinkHelper, out pdwCookie);
      controlSink_SinkHelper.m_dwCookie = pdwCookie;
      controlSink_SinkHelper.m_OnSelectionChangedDelegate = dEvent;
      this.m_aEventSinkHelpers.Add(controlSink_SinkHelper);
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Matches on the selection delegate only; the count below spans helpers for all five tab events.
  /// </summary>
  public void remove_OnSelectionChanged(DGrooveTabControlSink_OnSelectionChangedEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = (DGrooveTabControlSink_SinkHelper) this.m_aEventSinkHelpers[index];
        if (controlSink_SinkHelper.m_OnSelectionChangedDelegate != null && controlSink_SinkHelper.m_OnSelectionChangedDelegate.Equals(dEvent))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(controlSink_SinkHelper.m_dwCookie);
          if (count > 1)
            break;
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Each tooltip handler gets its own advised helper; this code does not combine strings from
  /// several handlers.
  /// </summary>
  public void add_OnInitTooltip(DGrooveTabControlSink_OnInitTooltipEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = new DGrooveTabControlSink_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise(controlSink_SinkHelper, out pdwCookie);
      controlSink_SinkHelper.m_dwCookie = pdwCookie;
      controlSink_SinkHelper.m_OnInitTooltipDelegate = dEvent;
      this.m_aEventSinkHelpers.Add(controlSink_SinkHelper);
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Skips helpers made for the other four events, whose tooltip field is null.
  /// </summary>
  public void remove_OnInitTooltip(DGrooveTabControlSink_OnInitTooltipEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = (DGrooveTabControlSink_SinkHelper) this.m_aEventSinkHelpers[index];
        if (controlSink_SinkHelper.m_OnInitTooltipDelegate != null && controlSink_SinkHelper.m_OnInitTooltipDelegate.Equals(dEvent))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(controlSink_SinkHelper.m_dwCookie);
          if (count > 1)
            break;
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Same add pattern; only the left-click field is set on the new helper.
  /// </summary>
  public void add_OnLClick(DGrooveTabControlSink_OnLClickEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = new DGrooveTabControlSink_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise(controlSink_SinkHelper, out pdwCookie);
      controlSink_SinkHelper.m_dwCookie = pdwCookie;
      controlSink_SinkHelper.m_OnLClickDelegate = dEvent;
      this.m_aEventSinkHelpers.Add(controlSink_SinkHelper);
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Removes at most one left-click helper per call.
  /// </summary>
  public void remove_OnLClick(DGrooveTabControlSink_OnLClickEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = (DGrooveTabControlSink_SinkHelper) this.m_aEventSinkHelpers[index];
        if (controlSink_SinkHelper.m_OnLClickDelegate != null && controlSink_SinkHelper.m_OnLClickDelegate.Equals(dEvent))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(controlSink_SinkHelper.m_dwCookie);
          if (count > 1)
            break;
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Same add pattern; only the right-click field is set on the new helper.
  /// </summary>
  public void add_OnRClick(DGrooveTabControlSink_OnRClickEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = new DGrooveTabControlSink_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise(controlSink_SinkHelper, out pdwCookie);
      controlSink_SinkHelper.m_dwCookie = pdwCookie;
      controlSink_SinkHelper.m_OnRClickDelegate = dEvent;
      this.m_aEventSinkHelpers.Add(controlSink_SinkHelper);
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Removes at most one right-click helper per call.
  /// </summary>
  public void remove_OnRClick(DGrooveTabControlSink_OnRClickEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = (DGrooveTabControlSink_SinkHelper) this.m_aEventSinkHelpers[index];
        if (controlSink_SinkHelper.m_OnRClickDelegate != null && controlSink_SinkHelper.m_OnRClickDelegate.Equals(dEvent))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(controlSink_SinkHelper.m_dwCookie);
          // Example: a right-click helper and a left-click helper give count 2, so this removal
          // keeps the connection point.
          if (count > 1)
            break;
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Same add pattern; only the tab-order field is set.
  /// </summary>
  public void add_OnTabOrderChange(DGrooveTabControlSink_OnTabOrderChangeEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = new DGrooveTabControlSink_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise(controlSink_SinkHelper, out pdwCookie);
      controlSink_SinkHelper.m_dwCookie = pdwCookie;
      controlSink_SinkHelper.m_OnTabOrderChangeDelegate = dEvent;
      this.m_aEventSinkHelpers.Add(controlSink_SinkHelper);
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Matches on the tab-order delegate only.
  /// </summary>
  public void remove_OnTabOrderChange(DGrooveTabControlSink_OnTabOrderChangeEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        DGrooveTabControlSink_SinkHelper controlSink_SinkHelper = (DGrooveTabControlSink_SinkHelper) this.m_aEventSinkHelpers[index];
        if (controlSink_SinkHelper.m_OnTabOrderChangeDelegate != null && controlSink_SinkHelper.m_OnTabOrderChangeDelegate.Equals(dEvent))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(controlSink_SinkHelper.m_dwCookie);
          if (count > 1)
            break;
          // Releases the connection only when no helper of any tab event remains, then clears both
          // fields for a fresh Init.
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Stores the container only; the cast throws if it is not an IConnectionPointContainer.
  /// </summary>
  public DGrooveTabControlSink_EventProvider(object container)
  {
    this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
  }

  /// <summary>
  /// Same cleanup as the other providers, with a cast to the tab helper type for the cookie.
  /// </summary>
  public void Dispose()
  {
    lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveTabControlSink_SinkHelper)helper).m_dwCookie);
    GC.SuppressFinalize(this);
  }
}



/// <summary>
/// Forwards timer callbacks to a single delegate field; a call is ignored while that field is null.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]

public sealed class DGrooveTimerEvents_SinkHelper : DGrooveTimerEvents
{
  public DGrooveTimerEvents_OnTimerEventHandler m_OnTimerDelegate = null;
  /// <summary>
  /// Cookie from Advise, used by remove_OnTimer to unadvise.
  /// </summary>
  public int m_dwCookie = 0;

  public void OnTimer(string tickerName)
  {
    if (this.m_OnTimerDelegate == null)
      return;
    this.m_OnTimerDelegate(tickerName);
  }

  internal DGrooveTimerEvents_SinkHelper()
  {
  }
}



internal sealed partial class DGrooveTimerEvents_EventProvider : DGrooveTimerEvents_Event,IDisposable
{
  /// <summary>
  /// Same roles as in the other providers; here the list holds only timer helpers, since there is
  /// one event.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
  private ArrayList m_aEventSinkHelpers;
  private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

  /// <summary>
  /// Same lookup as the other providers, with the timer events interface GUID.
  /// </summary>
  private void Init()
  {
    System.Runtime.InteropServices.ComTypes.IConnectionPoint recConnectionPoint = null;
    Guid sinkId = new Guid(new byte[] { 18, 252, 167, 195, 139, 250, 211, 17, 148, 235, 0, 80, 218, 216, 129, 228 });
    this.m_ConnectionPointContainer.FindConnectionPoint(ref sinkId, out recConnectionPoint);
    this.m_ConnectionPoint = recConnectionPoint;
    this.m_aEventSinkHelpers = new ArrayList();
  }

  /// <summary>
  /// Every timer handler gets its own helper, Advise call and cookie.
  /// </summary>
  public void add_OnTimer(DGrooveTimerEvents_OnTimerEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_ConnectionPoint == null)
        this.Init();
      DGrooveTimerEvents_SinkHelper timerEvents_SinkHelper = new DGrooveTimerEvents_SinkHelper();
      int pdwCookie = 0;
      this.m_ConnectionPoint.Advise(timerEvents_SinkHelper, out pdwCookie);
      timerEvents_SinkHelper.m_dwCookie = pdwCookie;
      timerEvents_SinkHelper.m_OnTimerDelegate = dEvent;
      this.m_aEventSinkHelpers.Add(timerEvents_SinkHelper);
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Every helper here carries a timer delegate, so removing the only remaining handler also
  /// releases the connection point.
  /// </summary>
  public void remove_OnTimer(DGrooveTimerEvents_OnTimerEventHandler dEvent)
  {
    Monitor.Enter(this);
    try
    {
      if (this.m_aEventSinkHelpers == null)
        return;
      int count = this.m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; ++index)
      {
        DGrooveTimerEvents_SinkHelper timerEvents_SinkHelper = (DGrooveTimerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
        if (timerEvents_SinkHelper.m_OnTimerDelegate != null && timerEvents_SinkHelper.m_OnTimerDelegate.Equals(dEvent))
        {
          this.m_aEventSinkHelpers.RemoveAt(index);
          this.m_ConnectionPoint.Unadvise(timerEvents_SinkHelper.m_dwCookie);
          // count above 1 means other timer handlers are still advised.
          if (count > 1)
            break;
          Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
          break;
        }
      }
    }
    finally
    {
      Monitor.Exit(this);
    }
  }

  /// <summary>
  /// Stores the container only; the cast throws if it is not an IConnectionPointContainer.
  /// </summary>
  public DGrooveTimerEvents_EventProvider(object container)
  {
    this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
  }

  /// <summary>
  /// Same lock and cleanup call as the other providers, with a cast to the timer helper type for
  /// the cookie.
  /// </summary>
  public void Dispose()
  {
    lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveTimerEvents_SinkHelper)helper).m_dwCookie);
    GC.SuppressFinalize(this);
  }
}



/// <summary>
/// Forwards the three callbacks of the GrooveUIFramework listener interface to delegate fields,
/// skipping each call whose delegate is null.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class DGrooveUICommandContainerListener2_SinkHelper : GrooveUIFramework.DGrooveUICommandContainerListener2
{
  /// <summary>
  /// A helper made by a provider would carry one of these three fields; the others stay null.
  /// </summary>
  public DGrooveUICommandContainerListener2_OnCommand2EventHandler m_OnCommand2Delegate = null;
  public DGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler m_OnUpdateCommandState2Delegate = null;
  public DGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler m_OnUpdateContainerState2Delegate = null;
  /// <summary>
  /// Cookie for the Advise that connected this helper, kept for Unadvise.
  /// </summary>
  public int m_dwCookie = 0;

  /// <summary>
  /// The container and command references are handed to the delegate as received.
  /// </summary>
  public void OnCommand2(GrooveUIFramework.IGrooveUICommandContainer2 container, GrooveUIFramework.IGrooveUICommand command)
  {
    if (this.m_OnCommand2Delegate == null)
      return;
    this.m_OnCommand2Delegate(container, command);
  }

  public void OnUpdateCommandState2(GrooveUIFramework.IGrooveUICommandContainer2 container, GrooveUIFramework.IGrooveUICommand command)
  {
    if (this.m_OnUpdateCommandState2Delegate == null)
      return;
    this.m_OnUpdateCommandState2Delegate(container, command);
  }

  /// <summary>
  /// Passes only the container; there is no command argument for this event.
  /// </summary>
  public void OnUpdateContainerState2(GrooveUIFramework.IGrooveUICommandContainer2 container)
  {
    if (this.m_OnUpdateContainerState2Delegate == null)
      return;
    this.m_OnUpdateContainerState2Delegate(container);
  }

  /// <summary>
  /// Internal, so code outside this assembly cannot create helpers.
  /// </summary>
  internal DGrooveUICommandContainerListener2_SinkHelper()
  {
  }
}
}
