/*
 * Statement enrollment states with Description keys; Unknown has an empty Description, but the
 * zero default is Enrolled.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum EnrollmentStatus
    {
        [Description("EStatementsEnrolled")] Enrolled, 
        [Description("EStatementsForced")] ForceEnrolled, 
        [Description("EStatementsNotEnrolled")] NotEnrolled,
        [Description("ErrorNa")] ErrorStatus,
        [Description("")] Unknown
    }
}
