/*
 * Lock kinds using the COM LOCKTYPE values 1, 2 and 4, plus a zero member.
 */
namespace Leadtools.MediaFoundation
{
	using System.Windows.Forms;

   internal enum LOCKTYPE
   {
       LOCK_UNKNOWN = 0,  
       LOCK_WRITE = 1,    
       LOCK_EXCLUSIVE = 2, 
       LOCK_ONLYONCE = 4 
   }
}
