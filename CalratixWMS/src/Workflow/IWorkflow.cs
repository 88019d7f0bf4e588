namespace Calratix.WMS.Workflow
{
  /// <summary>
  /// Possible workflow states
  /// </summary>
  public enum WmsResult
  {
    /// <summary>
    /// Invalid state.
    /// </summary>
    None,

    /// <summary>
    /// Everything went fine.
    /// </summary>
    Ok,

    /// <summary>
    /// Try to move to another location that will complete the workflow.
    /// </summary>
    Move,

    /// <summary>
    /// Continue with the next location.
    /// </summary>
    NextLocation,

    /// <summary>
    /// Something went wrong and the previous state needs to retried.
    /// </summary>
    Retry,

    /// <summary>
    /// There were errors and the whole workflow or
    ///     equivalent action must be canceled.
    /// </summary>
    Cancel,
  }

  /// <summary>
  /// Possible ways to end a workflow.
  /// </summary>
  public enum WorkflowEnd
  {
    /// <summary>
    /// The workflow finished without problems.
    /// </summary>
    Ok,

    /// <summary>
    /// The workflow ended but it was not completed.
    /// </summary>
    Incomplete,

    /// <summary>
    /// The workflow had and error and was canceled.
    /// </summary>
    Cancel,
  };
}
