/* Stand-in for the Windows side-by-side activation context functions of kernel32.dll (CreateActCtxW,
   ActivateActCtx, DeactivateActCtx, ReleaseActCtx), which 240's ActivationContext calls through P/Invoke.
   Linux has no activation contexts: a context is a plain reference-counted allocation (its creation and each
   activation hold a reference, each release drops one, the last frees it); activating hands back a cookie and
   deactivating leaves the context as it is; nothing is redirected. 240's NORRIRA.Core.dll.config maps the four
   functions here under Mono (built into libActCtx.so by ActCtx.csproj). */
#include <stdlib.h>
#include <errno.h>

typedef struct
{
    unsigned int size;
    unsigned int flags;
    const void *source;
} ActivationContextHeader;

typedef struct
{
    unsigned int size;
    unsigned int activations;
    unsigned int references;
} ActivationContext;

void *CreateActCtxW(const ActivationContextHeader *actctx)
{
    ActivationContext *context;
    if (actctx == NULL || actctx->size < sizeof(unsigned int))
    {
        errno = EINVAL;
        return (void *)-1;
    }
    context = calloc(1, sizeof(ActivationContext));
    if (context == NULL)
    {
        return (void *)-1;
    }
    context->size = actctx->size;
    context->references = 1;
    return context;
}

int ActivateActCtx(void *handle, void **cookie)
{
    ActivationContext *context = handle;
    if (context == NULL || handle == (void *)-1 || cookie == NULL)
    {
        errno = EINVAL;
        return 0;
    }
    context->activations++;
    context->references++;
    *cookie = context;
    return 1;
}

int DeactivateActCtx(int flags, void *cookie)
{
    ActivationContext *context = cookie;
    if (context == NULL || context->activations == 0)
    {
        errno = EINVAL;
        return 0;
    }
    context->activations--;
    return 1;
}

void ReleaseActCtx(void *handle)
{
    ActivationContext *context = handle;
    if (context != NULL && handle != (void *)-1 && context->references > 0 && --context->references == 0)
    {
        free(context);
    }
}
