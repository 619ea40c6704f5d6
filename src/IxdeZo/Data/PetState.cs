namespace IxdeZo.Data
{
    /// <summary>
    /// 伙伴状态. UnLock (the default) is a pet not owned yet; Assist is deployed in a slot.
    /// </summary>
    public enum PetState
    {
        UnLock,
        Available,
        Assist
    }
}
