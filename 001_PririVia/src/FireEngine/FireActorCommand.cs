namespace FireEngine
{
	/// <summary>
	/// A queued command that acts on an entity. The base check fails when there is no entity and
	/// delays the command until the entity's model has loaded.
	/// </summary>
	public class FireActorCommand : FireCommand
	{
		protected FireEntity mEntity;

		public FireActorCommand(FireEntity entity, CommandType type) : base(type)
		{
			mEntity = entity;
		}

		public override CommandRT Execute()
		{
			if (mEntity == null)
			{
				return CommandRT.CR_Failed;
			}

			if (mEntity.GameObject == null)
			{
				return CommandRT.CR_Delay_Call;
			}

			return CommandRT.CR_Success;
		}
	}
}
