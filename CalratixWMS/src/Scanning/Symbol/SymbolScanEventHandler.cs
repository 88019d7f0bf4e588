/*
 * Declares the callback signature for scan notifications, which passes the sender and plain
 * EventArgs.
 */
namespace Calratix.WMS.Scanning.Symbol
{
  #region Using Directives

  using System;

  #endregion // Using Directives
  
  public delegate void SymbolScanEventHandler(object sender, EventArgs e);
}
