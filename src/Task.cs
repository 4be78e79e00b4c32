[System.Serializable]
public class Task
{
    public int id;
    static int totalId;

    public string taskName;
    // the doer of the task, which will be controlled by the player
    public DollController doer;
    // if its reliance not completed, it cant be executed
    public int[] relyOn;
    // the time for waiting the players in a spot and then trigger.
    public float startTime;
    // the time to live, after which it will be removed
    public float ttl;
    // 契机 make some events happen when the trigger is activated
    public TaskEnterListener[] listener; 

    public Task()
    {
        // Ids come from a static counter shared by all tasks, so each new Task takes the next
        // number, starting at zero.
        id = totalId++;
        // Empty arrays rather than null, so a new task relies on nothing and has no listeners.
        relyOn = new int[]{};
        listener = new TaskEnterListener[]{};
    }
}
