namespace TimerTaskClient.Events
{
    /// <summary>
    /// Event data of a row's DeleteButtonClicked event in the admin area.
    /// </summary>
    public class ButtonClicked : EventArgs
    {
    }
}
