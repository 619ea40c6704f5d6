using IxdeZo.DataInterface;

namespace IxdeZo
{
    /// <summary>
    /// Result of asking the server for an invading ghost; a failed request carries no name and no
    /// role data.
    /// </summary>
    public class GetGhostResponse
    {
        public bool IsSuccess;
        public string UserName;
        public IRoleBehaviorData GhostHeroData;

        public GetGhostResponse(bool isSuccess, string userName, IRoleBehaviorData ghostHeroData)
        {
            IsSuccess = isSuccess;
            UserName = userName;
            GhostHeroData = ghostHeroData;
        }
    }
}
