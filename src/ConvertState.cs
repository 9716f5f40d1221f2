namespace Leadtools.MediaFoundation
{
	/// <summary>
	/// The current state of the convert job.
	/// </summary>
	public enum ConvertState
	{
        /// <summary>
        /// Media Foundation is ready to perform the conversion operation, but no job is currently running.
        /// </summary>
        NotReady = 0,
        /// <summary>
        /// The job has started processing, but is currently stopped. The job may be in the warm-up phase, in which case RunJob will resume the warm-up phase.
        /// </summary>
        Stopped = 1,
        /// <summary>
        /// The job is currently running and no operations are pending.
        /// </summary>
        Running = 2,
        /// <summary>
        /// The job is currently paused.
        /// </summary>
        Paused = 3,
	}
	
}
