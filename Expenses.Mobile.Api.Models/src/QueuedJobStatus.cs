namespace Expenses.Mobile.Api.Models;

/// <summary>
/// Status of a queued background job; sent as a number.
/// </summary>
public enum QueuedJobStatus
{
}
