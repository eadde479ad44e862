/*
 * Receives window-listener calls through DGrooveWindowListener2 and forwards each one to a
 * matching delegate field, doing nothing when that field is null. The event provider creates one
 * helper per subscription, advises it on the connection point, stores the returned cookie here and
 * sets just one delegate, so each helper answers one event and ignores the rest. To remove a
 * handler, the provider finds the helper by comparing that delegate and then unadvises it with its
 * cookie.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

[TypeLibType( TypeLibTypeFlags.FHidden )]
[ClassInterface( ClassInterfaceType.None )]
public sealed class DGrooveWindowListener2_SinkHelper : DGrooveWindowListener2
{
  /// <summary>
  /// Holds the cookie returned by Advise; the provider passes it to Unadvise when the handler is
  /// removed.
  /// </summary>
  public int m_dwCookie;
  public DGrooveWindowListener2_OnWindowShow2EventHandler m_OnWindowShow2Delegate;
  public DGrooveWindowListener2_OnWindowClosing2EventHandler m_OnWindowClosing2Delegate;
  public DGrooveWindowListener2_OnWindowClosed2EventHandler m_OnWindowClosed2Delegate;
  public DGrooveWindowListener2_OnWindowDestroyed2EventHandler m_OnWindowDestroyed2Delegate;
  public DGrooveWindowListener2_OnWindowActivatedEventHandler m_OnWindowActivatedDelegate;
  public DGrooveWindowListener2_OnWindowMovedEventHandler m_OnWindowMovedDelegate;
#region DGrooveWindowListener2 Members

  public void OnWindowShow2(IGrooveWindow a, GrooveWindowShowCommand b)
  {
    if (m_OnWindowShow2Delegate != null)
    {
      m_OnWindowShow2Delegate(a, b);
      return;
    }
  }

  public bool OnWindowClosing2(IGrooveWindow a, bool b)
  {
    if (m_OnWindowClosing2Delegate != null)
    {
      return m_OnWindowClosing2Delegate(a, b);
    }
    // With no handler set, the closing query answers false.
    return false;
  }

  public void OnWindowClosed2(IGrooveWindow a, GrooveWindowResult b)
  {
    if (m_OnWindowClosed2Delegate != null)
    {
      m_OnWindowClosed2Delegate(a, b);
      return;
    }
  }

  public void OnWindowDestroyed2(IGrooveWindow a)
  {
    if (m_OnWindowDestroyed2Delegate != null)
    {
      m_OnWindowDestroyed2Delegate(a);
      return;
    }
  }

  public void OnWindowActivated(IGrooveWindow a, bool b)
  {
    if (m_OnWindowActivatedDelegate != null)
    {
      m_OnWindowActivatedDelegate(a, b);
      return;
    }
  }

  public void OnWindowMoved(IGrooveWindow a, int b, int c)
  {
    if (m_OnWindowMovedDelegate != null)
    {
      m_OnWindowMovedDelegate(a, b, c);
      return;
    }
  }

#endregion

  internal DGrooveWindowListener2_SinkHelper()
  {
    m_dwCookie = 0;
    m_OnWindowShow2Delegate = null;
    m_OnWindowClosing2Delegate = null;
    m_OnWindowClosed2Delegate = null;
    m_OnWindowDestroyed2Delegate = null;
    m_OnWindowActivatedDelegate = null;
    m_OnWindowMovedDelegate = null;
  }
}
}
