namespace Expenses.Mobile.Api.Models;

/// <summary>
/// Kind of a queued background job; sent as a number. Unknown, which is zero, is what a new
/// QueuedJobModel carries.
/// </summary>
public enum QueuedJobType
{
    Unknown = 0
}
